// The start: does Unity's part and no more. It loads the field as the scene would, then runs a few frames.
public static class Program
{
	public static void Main() {
		FieldTutorial field = new FieldTutorial();
		field.Init( new Manager() );
		for( int frame = 0; frame < 3; frame++ ) field.SendMessage( "Update" );
	}
}
