// What the scene Play1 does, each part through Play1Script as the scene stand-in joins it. The
// engine's state is static, so each test starts from a fresh PlayerPrefs and the tests run one at
// a time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class Play1Tests {
	/// <summary>
	/// The constructor sends Console output here, so each test can read what the stubs printed:
	/// sounds, ads, scenes and reports.
	/// </summary>
	StringWriter said = new StringWriter ();

	public Play1Tests () {
		PlayerPrefs.DeleteAll ();
		// timeScale is static, and a test that ends paused would leave it at 0. Every later Step
		// would then stop time.
		Time.timeScale = 1;
		Console.SetOut (said);
	}

	/// <summary>
	/// This is looked up again on each use, because every LoadScene clears the objects and builds a
	/// new Play1Script. A reference kept across a reload still points to the old script.
	/// </summary>
	static Play1Script Script {
		get { return GameObject.Find ("Play1").GetComponent<Play1Script> (); }
	}

	/// <summary>
	/// Sets the menu's choices and loads Play1, as the start does.
	/// </summary>
	static Play1Script Open (int baiChon = 1, int easyMode = 0) {
		// Only these two prefs are set here, so anything a test stored before Open stays in force.
		PlayerPrefs.SetInt ("BaiChon", baiChon);
		PlayerPrefs.SetInt ("EasyMode", easyMode);
		SceneManager.LoadScene ("Play1");
		return Script;
	}

	static void Tap (int button) {
		// The click runs within the step, as the start's tap command does.
		PlayerLoop.Step (() => typeof (Play1Script).GetMethod ("Button" + button.ToString () + "Click").Invoke (Script, null));
	}

	static void Back () {
		PlayerLoop.PressKey (KeyCode.Escape);
		PlayerLoop.Step ();
	}

	static void Wait (float seconds) {
		// This rounds as the start does: Wait (1.1f) steps 33 frames.
		for (int frame = (int) Math.Round (seconds * Application.targetFrameRate); frame > 0; frame--)
			PlayerLoop.Step ();
	}

	static string Tile (int button) {
		return GameObject.Find ("Button" + button.ToString ()).GetComponent<Image> ().sprite.name;
	}

	static string TextOf (string name) {
		return GameObject.Find (name).GetComponent<Text> ().text;
	}

	static bool On (string canvas) {
		return GameObject.Find (canvas).GetComponent<Canvas> ().enabled;
	}

	string[] Lines () {
		// Each call returns only what was printed since the last call, because it empties the
		// writer. Empty lines are dropped.
		string[] lines = said.ToString ().Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
		said.GetStringBuilder ().Clear ();
		return lines;
	}

	/// <summary>
	/// EasyMode 0 shows the HighScorePlay1 best (7) and EasyMode 1 the HighScorePlay0 best (3).
	/// </summary>
	[Theory]
	[InlineData (0, "Tiles Hard", "BEST SCORE: 7")]
	[InlineData (1, "Tiles Easy", "BEST SCORE: 3")]
	public void OpeningSetsUpTheBoardTheSongTheModesBestAndTheSamples (int easyMode, string mode, string best) {
		PlayerPrefs.SetInt ("Diamonds", 12);
		PlayerPrefs.SetInt ("HighScorePlay1", 7);
		PlayerPrefs.SetInt ("HighScorePlay0", 3);
		Play1Script script = Open (1, easyMode);
		Assert.Equal ("Cold Water", TextOf ("TextSong"));
		Assert.Equal (mode, TextOf ("TextMode"));
		Assert.Equal (best, TextOf ("EasyGO"));
		Assert.Equal ("12", TextOf ("TextDiamonds"));
		// Song 1's first four rows blacken one tile in each of the groups 5-8, 9-12, 13-16 and
		// 17-20. Group 1-4 stays white, which leaves 16 white tiles.
		Assert.Equal (new[] { 6, 11, 14, 20 }, Enumerable.Range (1, 20).Where (n => Tile (n) == "Black"));
		Assert.Equal (16, Enumerable.Range (1, 20).Count (n => Tile (n) == "White"));
		Assert.Equal (new[] { true, true, false, false, false }, new[] { "CanvasGuide", "CanvasPlay", "CanvasQuit", "CanvasWait", "CanvasGO" }.Select (On));
		Assert.Contains ("banner ad shown", Lines ());
		// SoLanPlayNew counts opens: the first open gives 1.
		Assert.Equal (1, PlayerPrefs.GetInt ("SoLanPlayNew"));
		// The sample IDs are saved as InitSound0 to InitSound60, so a reload can find the same
		// pool.
		Assert.Equal (script.s, Enumerable.Range (0, 61).Select (i => PlayerPrefs.GetInt ("InitSound" + i.ToString ())));
		Assert.Equal (61, script.s.Distinct ().Count ());
		// Lanes map to buttons as group start plus lane. Lanes 2, 3, 2, 4 give the black tiles 6 =
		// 4+2, 11 = 8+3, 14 = 12+2 and 20 = 16+4.
		Assert.Equal (new[] { 2, 3, 2, 4 }, script.RanDArray.Take (4));
		Assert.All (Enumerable.Range (1, 100), i => Assert.NotEqual (script.RanDArray [i - 1], script.RanDArray [i]));
		Assert.All (script.RanDArray, lane => Assert.InRange (lane, 1, 4));
		Assert.NotEqual (script.RanDArray [0], script.RanDArray [100]);
	}

	[Fact]
	public void ARandomSongIsOneOfTheSongsBought () {
		// With BaiChon 0 the song is drawn from those bought. Forty opens with Buy5 and Buy9 set
		// should show both titles and no others.
		PlayerPrefs.SetInt ("Buy5", 1);
		PlayerPrefs.SetInt ("Buy9", 1);
		HashSet<string> songs = new HashSet<string> ();
		for (int i = 0; i < 40; i++) {
			Open (0);
			songs.Add (TextOf ("TextSong"));
		}
		Assert.Equal (new[] { "Love YourSelf", "Purpose" }, songs.OrderBy (song => song));
	}

	/// <summary>
	/// The Piano pref picks the sample prefix: 0 gives "g" and 1 gives "s". The four taps play the
	/// first four rows of song 1.
	/// </summary>
	[Theory]
	[InlineData (0, "g")]
	[InlineData (1, "s")]
	public void TappingTheBlackTilesPlaysTheSongRowByRow (int piano, string prefix) {
		PlayerPrefs.SetInt ("Piano", piano);
		Play1Script script = Open ();
		Tap (6);
		Assert.True (script.BatDau);
		Assert.False (On ("CanvasGuide"));
		Assert.Equal ("Blue", Tile (6));
		Tap (11);
		Tap (14);
		Tap (20);
		Assert.Equal (new[] { "7", "36", "22", "38" }.Select (n => "play " + prefix + n + ".wav"), Lines ().Where (line => line.StartsWith ("play " + prefix)));
		Assert.Equal (4, script.CrScore);
		Assert.Equal (4, script.BienChay);
	}

	[Fact]
	public void ARowSkipsUnknownNotesAndTheSongWrapsToItsFirstRow () {
		Play1Script script = Open (3);
		Tap (6);
		// Row 54 of song 3 plays no sample. The tap is still counted and BienChay moves on to 55.
		script.BienChay = 54;
		Lines ();
		Tap (11);
		Assert.Empty (Lines ());
		Assert.Equal (55, script.BienChay);
		// From the last row, the next tap plays the first row's note (g42) and wraps BienChay to
		// 0.
		script.BienChay = script.DoDaiBai - 1;
		Tap (14);
		Assert.Equal (new[] { "play g42.wav" }, Lines ());
		Assert.Equal (0, script.BienChay);
	}

	/// <summary>
	/// In the first case, tile 7 is white in the row whose black tile is 6, so 7 blinks between
	/// White and Red. In the second, tapping 14 while the black 11 below it is still waiting makes
	/// 11 blink between Black and Red.
	/// </summary>
	[Theory]
	[InlineData (7, 7, "White")]
	[InlineData (14, 11, "Black")]
	public void AWrongTapOrALowerBlackTileEndsTheGame (int tapped, int blinking, string colour) {
		Play1Script script = Open ();
		Tap (6);
		Tap (tapped);
		Assert.True (script.KetThuc);
		Assert.Equal (0, script.Speed);
		Assert.Equal (new[] { "play g11.wav", "play g21.wav", "play g31.wav" }, Lines ().Where (line => line.StartsWith ("play g")).TakeLast (3));
		Assert.Equal (script.CrScore.ToString (), TextOf ("ScoreGO"));
		HashSet<string> shown = new HashSet<string> ();
		// Thirty frames make one second, long enough to see both blink states.
		for (int frame = 0; frame < 30; frame++) {
			PlayerLoop.Step ();
			shown.Add (Tile (blinking));
		}
		Assert.Equal (new[] { colour, "Red" }.OrderBy (s => s), shown.OrderBy (s => s));
		// CanvasGO appears between 63 and 66 frames after the losing tap, that is 2.1 to 2.2
		// seconds.
		Wait (1.1f);
		Assert.False (On ("CanvasGO"));
		Wait (0.1f);
		Assert.True (On ("CanvasGO"));
		Assert.False (On ("CanvasPlay"));
	}

	[Fact]
	public void ANewBestIsSavedAndFlashedAndOneAdFollows () {
		// Taps on 6 and 11 score 2, and the tap on all-white tile 1 then ends the game. Since 2
		// beats the stored best of 1, this is a new best. Diamonds rise by the score, from 5 to 7.
		PlayerPrefs.SetInt ("HighScorePlay1", 1);
		PlayerPrefs.SetInt ("Diamonds", 5);
		Play1Script script = Open ();
		Tap (6);
		Tap (11);
		Tap (1);
		PlayerLoop.Step ();
		Assert.Equal (2, PlayerPrefs.GetInt ("HighScorePlay1"));
		Assert.Equal ("7", TextOf ("TextDiamonds"));
		Assert.Equal ("NEW BEST SCORE", TextOf ("EasyGO"));
		Assert.Equal ("Green", GameObject.Find ("ImageGO").GetComponent<Image> ().sprite.name);
		Assert.Contains ("play new best", Lines ());
		List<float> waitShown = new List<float> ();
		HashSet<float> alphas = new HashSet<float> ();
		// One hundred eighty frames make six seconds. CanvasWait is seen from about 0.8–1 s to
		// 1.4–1.5 s after BDDemBlink. EasyGO's alpha takes more than ten values while it flashes.
		for (int frame = 0; frame < 180; frame++) {
			PlayerLoop.Step ();
			if (On ("CanvasWait"))
				waitShown.Add (Time.time - script.BDDemBlink);
			alphas.Add (GameObject.Find ("EasyGO").GetComponent<Text> ().color.a);
		}
		Assert.InRange (waitShown.First (), 0.8f, 1f);
		Assert.InRange (waitShown.Last (), 1.4f, 1.5f);
		Assert.True (alphas.Count > 10);
		Assert.Single (Lines (), "interstitial ad shown");
		// The prefs are unchanged after the flash, so the best and the diamonds are saved once.
		Assert.Equal (2, PlayerPrefs.GetInt ("HighScorePlay1"));
		Assert.Equal (7, PlayerPrefs.GetInt ("Diamonds"));
	}

	[Fact]
	public void AnOrdinaryEndShowsTheBestAndNoAdOnceAdsAreBought () {
		// The score of 1 is below the best of 10, so the best is shown with the red image.
		// Diamonds go from 0 to 1. DaNoAds keeps both the wait canvas and the interstitial away.
		PlayerPrefs.SetInt ("HighScorePlay0", 10);
		PlayerPrefs.SetInt ("DaNoAds", 1);
		Open (1, 1);
		Tap (6);
		Tap (5);
		bool waitShown = false;
		for (int frame = 0; frame < 180; frame++) {
			PlayerLoop.Step ();
			waitShown |= On ("CanvasWait");
		}
		Assert.False (waitShown);
		Assert.Equal ("BEST SCORE: 10", TextOf ("EasyGO"));
		Assert.Equal ("Red", GameObject.Find ("ImageGO").GetComponent<Image> ().sprite.name);
		Assert.Equal (10, PlayerPrefs.GetInt ("HighScorePlay0"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Diamonds"));
		string[] lines = Lines ();
		Assert.Contains ("play fail", lines);
		Assert.DoesNotContain ("interstitial ad shown", lines);
		Assert.True (On ("CanvasGO"));
	}

	static float Y (int button) {
		return GameObject.Find ("Button" + button.ToString ()).transform.position.y;
	}

	/// <summary>
	/// Taps song rows 0-3, waits until rows 4 and 5 are coloured on the groups that left the screen
	/// (1-4, then 5-8), taps row 4, and gives the black tiles of row 5.
	/// </summary>
	static int[] PlayToRowFive (Play1Script script) {
		Tap (6);
		Tap (11);
		Tap (14);
		Tap (20);
		// At 30 frames a second, 0.75 s rounds to 22 frames.
		Wait (0.75f);
		Assert.Equal (new[] { script.RanDArray [4] }, Enumerable.Range (1, 4).Where (n => Tile (n) == "Black"));
		// Group 1-4 has moved to one row (480) above group 17-20.
		Assert.InRange (Y (1) - Y (17), 479f, 481f);
		Tap (script.RanDArray [4]);
		return Enumerable.Range (5, 4).Where (n => Tile (n) == "Black").ToArray ();
	}

	/// <summary>
	/// Hard mode puts two black tiles in row 5 and Easy mode one. PosRD counts the lanes used, so
	/// it reaches 4 + taps.
	/// </summary>
	[Theory]
	[InlineData (0, 2)]
	[InlineData (1, 1)]
	public void ARowThatLeavesTheScreenComesBackOnTopWithTheNextSongRow (int easyMode, int taps) {
		Play1Script script = Open (1, easyMode);
		int[] row5 = PlayToRowFive (script);
		Assert.Equal (Enumerable.Range (5, taps).Select (i => 4 + script.RanDArray [i]).OrderBy (n => n), row5);
		Assert.Equal (4 + taps, script.PosRD);
		Assert.Equal (5, script.BienChayMau);
		Assert.Equal (new[] { "play g38.wav" }, Lines ().Where (line => line.StartsWith ("play g")).TakeLast (1));
		// Only the last black tile of a row sounds. Row 5 then plays two samples, g19 and g38.
		foreach (int button in row5.SkipLast (1))
			Tap (button);
		Assert.DoesNotContain (Lines (), line => line.StartsWith ("play g"));
		Tap (row5.Last ());
		Assert.Equal (new[] { "play g19.wav", "play g38.wav" }, Lines ());
		Assert.False (script.KetThuc);
		Assert.Equal (5 + taps, script.CrScore);
	}

	[Fact]
	public void AfterTheLastSongRowAndTheLastLaneTheRefillStartsAgainFromTheFirst () {
		// The last song row and PosRD 100 force the next refill to wrap both to 0. Group 1-4 then
		// takes lane RanDArray[0].
		Play1Script script = Open ();
		Tap (6);
		script.BienChayMau = script.DoDaiBai - 1;
		script.PosRD = 100;
		Wait (0.4f);
		Assert.Equal (0, script.BienChayMau);
		Assert.Equal (0, script.PosRD);
		Assert.Equal (new[] { script.RanDArray [0] }, Enumerable.Range (1, 4).Where (n => Tile (n) == "Black"));
	}

	[Fact]
	public void ASecondTapMoreThanAFifthOfASecondLateEndsTheGame () {
		// In Hard mode, row 5's second black tile must follow the first within about a fifth of a
		// second. 0.15 s later the game goes on, and 0.1 s after that it is over, blinking that
		// second tile.
		Play1Script script = Open ();
		int[] row5 = PlayToRowFive (script);
		Tap (row5 [0]);
		Wait (0.15f);
		Assert.False (script.KetThuc);
		Wait (0.1f);
		Assert.True (script.KetThuc);
		Assert.Equal ("Button" + row5 [1].ToString (), script.ButtonBiBlink);
		Assert.Equal (new[] { "play g11.wav", "play g21.wav", "play g31.wav" }, Lines ().Where (line => line.StartsWith ("play g")).TakeLast (3));
	}

	[Fact]
	public void ABlackTileCarriedOffTheBottomEndsTheGame () {
		// Only row 0 is tapped, so group 9-12 carries the untapped black 11 down. The game ends
		// between 1 and 1.1 s later, with group 9-12 held at y 240 and group 13-16 about one row
		// above it. Only tile 11 blinks, and the board stays still.
		Play1Script script = Open ();
		Tap (6);
		Wait (1f);
		Assert.False (script.KetThuc);
		Wait (0.1f);
		Assert.True (script.KetThuc);
		Assert.Equal (9, script.NhomBi);
		Assert.Equal ("Button11", script.ButtonBiBlink);
		Assert.Equal (new[] { "play g11.wav", "play g21.wav", "play g31.wav" }, Lines ().Where (line => line.StartsWith ("play g")).TakeLast (3));
		Assert.All (new[] { 9, 10, 11, 12 }, n => Assert.Equal (240f, Y (n)));
		Assert.InRange (Y (13) - Y (9), 470f, 481f);
		float lifted = Y (13);
		HashSet<string> shown = new HashSet<string> ();
		for (int frame = 0; frame < 30; frame++) {
			PlayerLoop.Step ();
			shown.Add (Tile (11));
		}
		Assert.Equal (new[] { "Black", "Red" }, shown.OrderBy (s => s));
		Assert.Equal (new[] { "White", "White", "White" }, new[] { 9, 10, 12 }.Select (Tile));
		Assert.Equal (lifted, Y (13));
		Wait (1.5f);
		Assert.True (On ("CanvasGO"));
	}

	[Fact]
	public void BackPausesAndBackOrResumeGoesOn () {
		// Back sets timeScale to 0, so deltaTime is 0: a one-second wait moves neither Time.time
		// nor the tiles. A second Back or ResumeClick restores timeScale to 1.
		Play1Script script = Open ();
		Tap (6);
		Back ();
		Assert.True (On ("CanvasQuit"));
		Assert.Equal (0, Time.timeScale);
		float paused = Time.time;
		float y = Y (1);
		Wait (1);
		Assert.Equal (paused, Time.time);
		Assert.Equal (y, Y (1));
		Back ();
		Assert.False (On ("CanvasQuit"));
		Assert.Equal (1, Time.timeScale);
		Back ();
		PlayerLoop.Step (script.ResumeClick);
		Assert.False (On ("CanvasQuit"));
		Assert.Equal (1, Time.timeScale);
		Assert.True (Time.time > paused);
	}

	[Fact]
	public void HomeReleasesTheSamplesAndAsksForTheMenu () {
		// Home loads "Menu", so Play1 is gone and timeScale is 1 again. The samples are unloaded,
		// so playing s[6] returns 0 and prints nothing.
		Play1Script script = Open ();
		Back ();
		PlayerLoop.Step (script.HomeClick);
		Assert.Contains ("scene Menu asked for", Lines ());
		Assert.Null (GameObject.Find ("Play1"));
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (0, AndroidNativeAudio.play (script.s [6], 1F, -1F, 1, 0, 1F));
		Assert.Empty (Lines ());
	}

	[Fact]
	public void ReplayLoadsPlay1AgainWithTheSamePool () {
		// The new script reuses the sample IDs stored in the prefs, and the open count rises to 2.
		Play1Script first = Open ();
		PlayerLoop.Step (first.RePlayClick);
		Play1Script second = Script;
		Assert.NotSame (first, second);
		Assert.Equal (first.s, second.s);
		Assert.Equal (2, PlayerPrefs.GetInt ("SoLanPlayNew"));
		Tap (6);
		Assert.Contains ("play g7.wav", Lines ());
	}

	[Fact]
	public void QuitQuitsTheApplication () {
		// isQuitting is static and Quit only ever sets it, so the test clears it before checking.
		Application.isQuitting = false;
		PlayerLoop.Step (Open ().QuitClick);
		Assert.True (Application.isQuitting);
		Assert.Contains ("application quits", Lines ());
	}

	[Fact]
	public void ShareShowsTheChooserAtTheEndOfTheFrame () {
		Play1Script script = Open ();
		// The private subject and body are read by reflection to build the expected chooser line.
		string subject = (string) typeof (Play1Script).GetField ("subject", BindingFlags.Instance | BindingFlags.NonPublic).GetValue (script);
		string body = (string) typeof (Play1Script).GetField ("body", BindingFlags.Instance | BindingFlags.NonPublic).GetValue (script);
		Lines ();
		PlayerLoop.Step (script.ShareClick);
		Assert.Equal (new[] { "play click", "startActivity: chooser \"Share Via\", action android.intent.action.SEND, type text/plain, subject \"" + subject + "\", text \"" + body + "\"" }, Lines ());
	}

	[Fact]
	public void RateAndMoreGamesOpenTheStorePages () {
		Play1Script script = Open ();
		Lines ();
		PlayerLoop.Step (script.RateClick);
		PlayerLoop.Step (script.MoreGameClick);
		string[] lines = Lines ();
		Assert.StartsWith ("open market://details?id=", lines [1]);
		Assert.StartsWith ("open https://play.google.com/store/apps/developer?id=", lines [3]);
	}

	[Fact]
	public void TopSignsInReportsTheBestScoresAndShowsTheLeaderboard () {
		// Top reports six boards, including 42 to LEADERBOARD_ID_PLAY1, and the leaderboard line
		// lists that score.
		PlayerPrefs.SetInt ("HighScorePlay1", 42);
		Play1Script script = Open ();
		Lines ();
		PlayerLoop.Step (script.TopClick);
		string[] lines = Lines ();
		Assert.Equal (new[] { "play click", "Play Games activated", "signed in" }, lines.Take (3));
		Assert.Equal (1, PlayerPrefs.GetInt ("DaLogin"));
		Assert.Equal (1, PlayerPrefs.GetInt ("PlayGame"));
		Assert.Equal (6, lines.Count (line => line.StartsWith ("score ")));
		Assert.Contains ("score 42 reported to LEADERBOARD_ID_PLAY1", lines);
		Assert.Contains ("LEADERBOARD_ID_PLAY1 42", lines.Last ());
	}

	[Fact]
	public void AchievementsAreReportedOnceWhenSignedInBefore () {
		// No achievement is reported without DaLogin. With it, four are reported at 100% on the
		// next open, and none on the open after that.
		PlayerPrefs.SetInt ("SoLanPlayNew", 9);
		PlayerPrefs.SetInt ("HighScorePlay0", 301);
		Open ();
		Assert.DoesNotContain (Lines (), line => line.StartsWith ("achievement"));
		PlayerPrefs.SetInt ("DaLogin", 1);
		Open ();
		Assert.Equal (new[] { "1", "8", "10", "11" }.Select (n => "achievement ACHIEVEMENT_ID_" + n + " reported at 100%"), Lines ().Where (line => line.StartsWith ("achievement")));
		Open ();
		Assert.DoesNotContain (Lines (), line => line.StartsWith ("achievement"));
	}
}
