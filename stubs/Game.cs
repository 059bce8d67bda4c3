// Stand-in for the rest of the game that this field runs in, with only what FieldTutorial calls.
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Most members here do nothing or only log. Field.FieldUpdate calls Update on the main dog. Once
/// SetPurpose has set TutorialFinished, each Dog.Update sends ArrivalPoint to the Manager given by
/// SetManager, so SetManager must come first. SetDesignedSpeech logs and calls its callback at
/// once.
/// </summary>
public class Manager : MonoBehaviour
{
	public enum Area { Field_0 }
	public Area area;
	public Dog main_dog = new Dog();
	public TouchManager tm = new TouchManager();
	public static void Resume() { Time.timeScale = 1f; }
}

public abstract class Field : Manager
{
	protected Manager m;
	public object data;
	public virtual void Init( Manager m ) { this.m = m; }
	protected abstract void Post();
	public abstract Territory GetDefaultTerritory();
	protected abstract void CompletedOpen( bool first_time );
	protected Territory GetTerritory( Territory.Type type ) { return new Territory(); }
	protected void FieldUpdate() { this.main_dog.Update(); }
}

public class Entity
{
	public enum Dir { Down }
	public void SetEnabled( bool enabled ) {}
}

public class Character : Entity
{
	public enum State { Stay }
	public Entity touch = new Entity();
}

public class Dog : Character
{
	Manager manager;
	Target.Purpose purpose;

	public void SetManager( Manager manager ) { this.manager = manager; }
	public void SetPurpose( Target.Purpose purpose, Route.SpecificID id, bool run ) { this.purpose = purpose; }

	// Stand-in for the walk: with the tutorial's finish as its purpose, the dog has arrived.
	public void Update() { if( this.purpose == Target.Purpose.TutorialFinished ) this.manager.SendMessage( "ArrivalPoint" ); }

	public void SetDesignedSpeech( Speech.TextPattern pattern, float time, UnityAction<Speech> finished ) {
		Debug.Log( "speech " + pattern );
		finished( new Speech() );
	}

	public void FieldCookingMask() {}
	public void SetGraphics() {}
	public void SetTerritory( Territory territory ) {}
	public void SetPurposePos( Target.Purpose purpose, Route.SpecificID id ) {}
	public void SetExpireTime( float time ) {}
	public void SetState( Character.State state ) {}
	public void SetPose( CharacterParts.Pose pose ) {}
	public void SetDir( Entity.Dir dir ) {}
}

public class TouchManager
{
	public const int Ignore = 0;
	public void SetMode( int mode ) {}
}

public static class Sound
{
	public enum BgmType { Field_0 }
	public enum SeType { FieldOpen, Mission_Complete }
	public static void PlayBgm( BgmType type, bool loop ) { Debug.Log( "bgm " + type ); }
	public static void PlaySe( SeType type ) { Debug.Log( "se " + type ); }
	public static void SetBgmNormal() {}
}

public static class Loading
{
	public enum Scene { Wagon }
	public static void Next( Scene scene, int area, float wait ) { Debug.Log( "load " + scene + " " + area ); }
	public static void SetTrigger( object trigger ) {}
}

public class CharacterParts { public enum Pose { Stay_3 } }
public class Speech { public enum TextPattern { TUTORIAL_FINISHED } }
public class Target { public enum Purpose { AnonymousEnter, AnonymousExit, TutorialFinished } }
public class Route { public enum SpecificID { None } }
public class Territory { public enum Type { Background } }
