// Stands in for the Unity player: puts one script in a scene of tagged buttons and plays it.
// Usage: dotnet run --project example -- SCRIPT TAG...   (e.g. -- Menu MIMI DUDU INFO)
// The k-th TAG (from 0) is a 1x1-unit box over screen pixels x 100k to 100k+99, y 0 to 99.
// Standard input, a line each:
//   click X Y   the left mouse button pressed at screen pixel (X, Y), for one frame
//   touch X Y   a touch that begins at (X, Y), for one frame
//   wait S      frames with no input, for S seconds
// Each frame lasts 0.1 s and calls Update. It prints what the script logs and, when the script
// loads a level, "LoadLevel NAME", and then stops, as the scene would be replaced.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using UnityEngine;

public static class Player
{
	public static void Main (string[] args)
	{
		Play (args, Console.In);
	}

	public static MonoBehaviour Play (string[] args, TextReader input)
	{
		Type type = typeof (Menu).Assembly.GetType (args [0]);
		MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance (type);
		script.camera = new Camera ();
		foreach (FieldInfo field in type.GetFields ())
			if (field.FieldType == typeof (GameObject))
				field.SetValue (script, new GameObject ());
		Physics2D.colliders.Clear ();
		for (int k = 1; k < args.Length; k++)
			Physics2D.colliders.Add (new Collider2D { tag = args [k], min = new Vector2 (k - 1, 0), max = new Vector2 (k, 1) });
		Application.loadedLevelName = null;
		Time.deltaTime = 0.1f;
		IEnumerator routine = type.GetMethod ("Start").Invoke (script, null) as IEnumerator;
		decimal time = 0, resume = Resume (routine, time);
		string line;
		while ((line = input.ReadLine ()) != null) {
			string[] words = line.Split (' ');
			string tap = words [0];
			decimal end = time + (tap == "wait" ? decimal.Parse (words [1]) : 0.1m);
			Vector2 at = tap == "wait" ? Vector2.zero : new Vector2 (float.Parse (words [1]), float.Parse (words [2]));
			// A tap lasts one frame: the frames after it have no input.
			for (; time < end; tap = "wait") {
				Input.leftButtonDown = tap == "click";
				Input.mousePosition = at;
				Input.touches = tap == "touch" ? new Touch[] { new Touch { phase = TouchPhase.Began, position = at } } : new Touch[0];
				time += 0.1m;
				type.GetMethod ("Update").Invoke (script, null);
				if (time >= resume)
					resume = Resume (routine, time);
				if (Application.loadedLevelName != null) {
					Console.WriteLine ("LoadLevel " + Application.loadedLevelName);
					return script;
				}
			}
		}
		return script;
	}

	// Runs the coroutine up to its next WaitForSeconds, and returns the time it is due again.
	static decimal Resume (IEnumerator routine, decimal time)
	{
		if (routine == null || !routine.MoveNext ())
			return decimal.MaxValue;
		return time + (decimal)((WaitForSeconds)routine.Current).seconds;
	}
}
