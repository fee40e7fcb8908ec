// The jobs of ../shared/JOBS.md, each played through the example player as the README starts it.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests
{
	static MonoBehaviour script;

	static string Play (string input, params string[] args)
	{
		StringWriter output = new StringWriter ();
		// Both Debug.Log and the player's "LoadLevel NAME" line go through Console.WriteLine, so
		// capturing Console here gathers everything one play prints.
		Console.SetOut (output);
		// The played script is kept in a static field so that a test can inspect its fields after
		// the play, as the back-object check does.
		script = Player.Play (args, new StringReader (input));
		return output.ToString ();
	}

	// A tap of the given kind on the k-th button.
	static string Tap (string tap, int k)
	{
		return tap + " " + (100 * k + 50) + " 50\n";
	}

	[Fact]
	public void SplashLoadsMenuinfoAfterFourSeconds ()
	{
		// At 0.1 s a frame, "wait 3.9" runs 39 frames and "wait 4" runs 40. Decimal time sums the
		// 40 frames to exactly 4.0.
		Assert.Equal ("", Play ("wait 3.9\n", "logo"));
		Assert.Equal ("LoadLevel menuinfo\n", Play ("wait 4\n", "logo"));
	}

	[Theory]
	[InlineData ("click", 0, "Mimi")]
	[InlineData ("touch", 1, "Dudu")]
	public void CharacterHidesBackThenLoadsAfterTwoSeconds (string tap, int k, string level)
	{
		// Screen.orientation is static and outlives each play, so it is reset first. That way the
		// Portrait check sees what this play set.
		Screen.orientation = ScreenOrientation.Unknown;
		Assert.DoesNotContain ("LoadLevel", Play (Tap (tap, k) + "wait 1.9\n", "Menu", "MIMI", "DUDU"));
		Assert.Equal (ScreenOrientation.Portrait, Screen.orientation);
		Assert.False (((Menu)script).back.active);
		Assert.EndsWith ("LoadLevel " + level + "\n", Play (Tap (tap, k) + "wait 2\n", "Menu", "MIMI", "DUDU"));
	}

	[Theory]
	[InlineData ("touch")]
	[InlineData ("click")]
	public void MenuButtonsLogAndLoadAtOnce (string tap)
	{
		string[] levels = { "Info", "Menu", "Menu" };
		string[] tags = { "INFO", "VOLTA", "AQUI" };
		for (int k = 0; k < tags.Length; k++)
			Assert.Equal ("object clicked: " + tags [k] + "\nLoadLevel " + levels [k] + "\n", Play (Tap (tap, k), "Menu", "INFO", "VOLTA", "AQUI"));
	}

	[Theory]
	[InlineData ("touch")]
	[InlineData ("click")]
	public void ArtSceneButtonsLoadTheirScenes (string tap)
	{
		string[] levels = { "2", "2", "3", "4", "5" };
		for (int k = 0; k < levels.Length; k++)
			Assert.EndsWith ("LoadLevel Arte_DUDU_MIMI_RA_load_3_4_" + levels [k] + "\n", Play (Tap (tap, k), "Clicker", "AVANCA1DDK", "VOLTADDK", "INFODDK", "DUDUDDK", "MIMIDDK"));
	}

	[Fact]
	public void ArtSceneOnlyLogsA3A4AndAClickLogsAnyTag ()
	{
		Assert.Equal ("A3\nA4\n", Play (Tap ("touch", 0) + Tap ("touch", 1) + Tap ("touch", 2), "Clicker", "A3", "A4", "OTHER"));
		Assert.Equal ("A3\nA3\nA4\nA4\nOTHER\n", Play (Tap ("click", 0) + Tap ("click", 1) + Tap ("click", 2), "Clicker", "A3", "A4", "OTHER"));
	}

	[Theory]
	[InlineData ("Menu", "MIMI")]
	[InlineData ("Clicker", "AVANCA1DDK")]
	public void TapOnNoButtonChangesNothing (string name, string tag)
	{
		// "touch 50 150" maps to world (0.5, 1.5), above the only box. "click 150 50" maps to
		// (1.5, 0.5), to its right. So neither tap hits a box.
		Assert.Equal ("", Play ("touch 50 150\nclick 150 50\nwait 3\n", name, tag));
	}
}
