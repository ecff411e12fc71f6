/*
 * Runs the whole program on scripted console input and compares the exact printed output. The
 * stored score is seeded before each run. Each case is one session that ends when the input runs
 * out.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PlayTests {
	[Theory]
	[InlineData (400, "Game", "Level menu\nLevel 23\n$-400\n")]
	[InlineData (1999, "Mount\nCity", "Level menu\nLevel 1\n$-1999\n")]
	[InlineData (2000, "Mount", "Level menu\nLevel 2\n$-2000\n")]
	[InlineData (800, "Game\npuan\nCity", "Level menu\nLevel 23\n$-800\nAd shown\nLevel menu\nLevel 1\n$-1000\n")]
	[InlineData (600, "Game\nyer\nGame", "Level menu\nLevel 23\n$-600\nAd shown\nLevel menu\nLevel 23\n$-600\n")]
	[InlineData (0, "Game\nzemin\nRestartGame", "Level menu\nLevel 23\n$-0\nYükleri Kaybettin\n$-0 RestartPanel\nLevel menu\n")]
	public void Plays (int score, string input, string output) {
		// PlayerPrefs is static, so this overwrites whatever an earlier case left under the key.
		PlayerPrefs.SetInt ("puan", score);
		var printed = new StringWriter ();
		Console.SetIn (new StringReader (input));
		Console.SetOut (printed);
		// Main returns once the reader runs dry, so the captured output is complete.
		Program.Main ();
		Assert.Equal (output, printed.ToString ());
	}
}
