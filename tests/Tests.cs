/*
 * Runs Example.Main once and checks the console text it writes. Run is called from a static
 * initializer, so every fact reads the same captured log whatever order the facts run in.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	static string log = Run ();

	static string Run () {
		var output = new StringWriter ();
		Console.SetOut (output);
		Example.Main ();
		return output.ToString ();
	}

	[Fact]
	public void SplashAndMenuShowAds () {
		Assert.StartsWith ("Chartboost caches Default\nStartApp init\nStartApp loads ad\nscreen MainMenu\nAdMob interstitial\nChartboost interstitial Default\n", log);
	}

	[Fact]
	public void PedalRisesAndFallsAndNosSounds () {
		Assert.Contains ("looping\n1: input 1, speed 10.10\n2: input 1, speed 10.20\n3: input 0.5, speed 10.30\nNOS Up\nsound: boost end\n4: input 0,", log);
		Assert.Contains ("6: input 0.5, speed 10.30\nhidden: input 0\n", log);
		// Splitting on "sound" gives one more piece than there are matches, so two sounds give
		// three pieces.
		Assert.Equal (2, log.Split ("sound").Length - 1);
	}

	[Fact]
	public void ZonesMoveTheCameraAndShiftBoosts () {
		Assert.Contains ("0: input 0.5, speed 10.00\n", log);
		Assert.Contains ("5: input 0, speed 10.30\n", log);
		Assert.Contains ("LowerCam: height -5\nUntagged: height -5\nHighCam: height 3\n", log);
	}

	[Fact]
	public void MissionDialogsCycleTheAds () {
		// Piece 0 is the text before the first "Game Over" line, and pieces 1 to 4 hold the text
		// after each of the four dialogs.
		var shown = log.Split ("Game Over\n");
		Assert.StartsWith ("Chartboost interstitial", shown[1]);
		Assert.StartsWith ("AdMob interstitial", shown[2]);
		Assert.StartsWith ("AdMob interstitial", shown[3]);
		Assert.Equal ("Chartboost interstitial Default\nad at y 0, active True\n", shown[4]);
		PlayerPrefs.SetInt ("CB123", 3);
		AddsCalling.GameOver ();
		Assert.Equal (3, PlayerPrefs.GetInt ("CB123"));
	}
}
