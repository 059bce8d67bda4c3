// Stand-in for the Unity engine, with only what this project calls.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public void SendMessage( string name ) { this.GetType().GetMethod( name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( this, null ); }
	}

	public static class Time { public static float timeScale; }

	public static class Debug { public static void Log( object message ) { Console.WriteLine( message ); } }
}

namespace UnityEngine.Events
{
	public delegate void UnityAction<T0>( T0 arg0 );
}
