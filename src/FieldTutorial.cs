/*
 * Sets up and ends the tutorial field. Init runs the base setup, resumes the Manager, disables
 * m.main_dog and this field's dog touch input, starts the field music, and then calls Post, which
 * sets the dog's territory and its enter and TutorialFinished purposes. ArrivalPoint stops the dog
 * and plays a completion sound. It then shows a speech whose callback, FinishedSpeech, sends the
 * dog out, ignores touches and loads the Wagon scene.
 */
using UnityEngine;
using UnityEngine.Events;
using System;

public class FieldTutorial : Field
{
	public FieldTutorial() {}

	public override void Init( Manager m ) {

		base.Init( m );

		Manager.Resume();

		m.main_dog.SetEnabled( false );

		this.main_dog.touch.SetEnabled( false );

		this.main_dog.SetManager( this );
		this.main_dog.FieldCookingMask();
		this.main_dog.SetGraphics();

		Sound.PlayBgm( Sound.BgmType.Field_0, true );
		Sound.SetBgmNormal();

		this.Post();

		Sound.PlaySe( Sound.SeType.FieldOpen );
	}

	protected override void Post() {

		this.main_dog.SetTerritory( this.GetDefaultTerritory() );

		this.main_dog.SetPurposePos( Target.Purpose.AnonymousEnter, Route.SpecificID.None );
		this.main_dog.SetPurpose( Target.Purpose.TutorialFinished, Route.SpecificID.None, false );
	}

	public override Territory GetDefaultTerritory() {
		return this.GetTerritory( Territory.Type.Background );
	}

	/// <summary>
	/// This override leaves completion of the field opening with no extra behavior.
	/// </summary>
	protected override void CompletedOpen( bool first_time ) {

	}

	void Update() {

		this.FieldUpdate();
	}


	public void ArrivalPoint() {

		this.main_dog.SetExpireTime( -1f );
		this.main_dog.SetState( Character.State.Stay );
		this.main_dog.SetPose( CharacterParts.Pose.Stay_3 );
		this.main_dog.SetDir( Entity.Dir.Down );
		this.main_dog.SetGraphics();
		Sound.PlaySe( Sound.SeType.Mission_Complete );

		// FinishedSpeech is passed here as the callback, so the exit and the scene change happen
		// only through this speech.
		this.main_dog.SetDesignedSpeech( Speech.TextPattern.TUTORIAL_FINISHED, 3f, this.FinishedSpeech );
	}

	void FinishedSpeech( Speech speech ) {
		this.main_dog.SetPurpose( Target.Purpose.AnonymousExit, Route.SpecificID.None, false );
		this.m.tm.SetMode( TouchManager.Ignore );
		Loading.Next( Loading.Scene.Wagon, (int)this.m.area, 3f );
		Loading.SetTrigger( this.data );
	}
}
