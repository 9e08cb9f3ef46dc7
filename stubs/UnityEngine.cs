// Stand-in for the Unity engine's members that src/ calls; in a Unity build the engine provides them.
namespace UnityEngine
{
	public static class Mathf { public static float Abs (float f) => System.Math.Abs (f); }

	public struct Vector2 { public float x, y; }

	public enum TouchPhase { Began, Moved, Ended }

	public struct Touch { public TouchPhase phase; public Vector2 position; }

	public static class Input { public static Touch[] touches; }	// Filled by the engine each frame; here the host's code sets it.
}
