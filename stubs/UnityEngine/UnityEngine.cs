// A stand-in for the Unity engine: only the UnityEngine members that the game's scripts call.
// Input, time and the colliders are plain static state that the player (example/) sets.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public Camera camera;

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}

	public class GameObject
	{
		public bool active = true;
	}

	// An orthographic camera at the origin, 100 screen pixels a world unit.
	public class Camera
	{
		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			return new Vector3 (position.x / 100, position.y / 100, position.z);
		}
	}

	public struct Vector2
	{
		public static Vector2 zero = new Vector2 (0, 0);
		public float x;
		public float y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector2 (Vector3 v)
		{
			return new Vector2 (v.x, v.y);
		}

		public static implicit operator Vector3 (Vector2 v)
		{
			return new Vector3 (v.x, v.y, 0);
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public enum TouchPhase
	{
		Began
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static bool leftButtonDown;
		public static Vector3 mousePosition;

		public static int touchCount {
			get { return touches.Length; }
		}

		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && leftButtonDown;
		}
	}

	// A box collider: it holds the points from min up to, but not including, max.
	public class Collider2D
	{
		public string tag;
		public Vector2 min;
		public Vector2 max;
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
	}

	public static class Physics2D
	{
		public static List<Collider2D> colliders = new List<Collider2D> ();

		// With the zero direction that the scripts pass, the hit is the box that holds the origin.
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction)
		{
			RaycastHit2D hit = new RaycastHit2D ();
			foreach (Collider2D box in colliders)
				if (origin.x >= box.min.x && origin.x < box.max.x && origin.y >= box.min.y && origin.y < box.max.y)
					hit.collider = box;
			return hit;
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public enum ScreenOrientation
	{
		Unknown,
		Portrait
	}

	public static class Screen
	{
		public static ScreenOrientation orientation;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}
}
