// The start: the host's part for the scene "Play1". The arguments set the menu's choices, then it
// loads Play1 and runs the commands of standard input, one a line, each at the next frame, printing
// the screen as text after each. Time stands still between commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program {

	/// <summary>
	/// Each key is a PlayerPrefs key that an argument may set, and its value is the highest number
	/// allowed for it. So "BaiChon=16" or "Piano=2" is refused, and so is any negative number.
	/// </summary>
	static Dictionary<string, int> choices = new Dictionary<string, int> { { "BaiChon", 15 }, { "EasyMode", 1 }, { "Piano", 1 } };
	/// <summary>
	/// "click NAME" takes only these names. Click joins each with "Click" and looks up a
	/// Play1Script method by reflection, so this list decides which methods a command can reach.
	/// </summary>
	static string[] clicks = { "Resume", "MoreGame", "Home", "RePlay", "Quit", "Share", "Rate", "Top" };

	public static int Main (string[] args) {
		foreach (string arg in args) {
			string[] pair = arg.Split ('=');
			int value;
			// An argument without exactly one '=', or with an unknown key, a non-integer or an
			// out-of-range value, stops the start with exit code 2 before any scene loads.
			// "EasyMode=1" passes, while "EasyMode=1=2" splits into three parts and is refused.
			if (pair.Length != 2 || !choices.ContainsKey (pair [0]) || !int.TryParse (pair [1], out value) || value < 0 || value > choices [pair [0]]) {
				Console.Error.WriteLine ("usage: Play1 [BaiChon=0..15] [EasyMode=0|1] [Piano=0|1] < commands (tap N, wait S, back, click NAME)");
				return 2;
			}
			// The choices must be stored before LoadScene, because the scene build sends Awake and
			// Start during that call and they read these prefs.
			PlayerPrefs.SetInt (pair [0], value);
		}
		SceneManager.LoadScene ("Play1");
		PrintScreen ();
		string line;
		// The loop ends at the end of input or once Application.Quit has set isQuitting, for
		// example after "click Quit". The flag is checked before the next line is read.
		while (!Application.isQuitting && (line = Console.ReadLine ()) != null) {
			// RemoveEmptyEntries lets extra spaces pass. An empty line gives no words and so falls
			// through to "unknown command".
			string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			int button;
			float seconds;
			// The click runs inside Step, after Time.time has moved on and before Update. A tap
			// therefore lands within a frame, as a touch would.
			if (words.Length == 2 && words [0] == "tap" && int.TryParse (words [1], out button) && button >= 1 && button <= 20) {
				PlayerLoop.Step (() => Click ("Button" + words [1]));
			} else if (words.Length == 2 && words [0] == "click" && clicks.Contains (words [1])) {
				PlayerLoop.Step (() => Click (words [1]));
			} else if (words.Length == 1 && words [0] == "back") {
				// Escape counts for the next frame only: PressKey sets Input.down and Step clears
				// it at the end, so Update sees GetKeyDown true once.
				PlayerLoop.PressKey (KeyCode.Escape);
				PlayerLoop.Step ();
			} else if (words.Length == 2 && words [0] == "wait" && float.TryParse (words [1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
				// Seconds become whole frames at targetFrameRate, which is 30, so "wait 0.5" steps
				// 15 frames. A tiny or negative value steps none, yet the screen is still printed.
				for (int frame = (int) Math.Round (seconds * Application.targetFrameRate); frame > 0; frame--)
					PlayerLoop.Step ();
			} else {
				Console.WriteLine ("unknown command: " + line);
				// An unknown command steps no frame and skips the printout.
				continue;
			}
			PrintScreen ();
		}
		return 0;
	}

	/// <summary>
	/// Calls NAMEClick on Play1Script, as the scene's buttons do.
	/// </summary>
	static void Click (string name) {
		GameObject holder = GameObject.Find ("Play1");
		// Once "Play1" is gone, for example after Home loads another scene, the click is dropped
		// while the frame still runs.
		if (holder != null)
			typeof (Play1Script).GetMethod (name + "Click").Invoke (holder.GetComponent<Play1Script> (), null);
	}

	static void PrintScreen () {
		GameObject holder = GameObject.Find ("Play1");
		if (holder == null) {
			Console.WriteLine ("(Play1 is not loaded)");
			return;
		}
		// Each group of four buttons is keyed by its first button and sorted by that button's
		// current y, highest first. At load the row height is 1920/4 = 480, so Button1 is at y 240
		// and Button17 at 2160, and the printing order is 17, 13, 9, 5, 1.
		foreach (int first in new int[] { 1, 5, 9, 13, 17 }.OrderByDescending (n => GameObject.Find ("Button" + n.ToString ()).transform.position.y)) {
			Console.Write ("y " + GameObject.Find ("Button" + first.ToString ()).transform.position.y.ToString ("0", CultureInfo.InvariantCulture).PadLeft (5) + " |");
			for (int i = first; i < first + 4; i++) {
				Sprite sprite = GameObject.Find ("Button" + i.ToString ()).GetComponent<Image> ().sprite;
				// A tile without a sprite is shown as "-".
				Console.Write (i.ToString ().PadLeft (3) + " " + (sprite == null ? "-" : sprite.name).PadRight (5));
			}
			Console.WriteLine ();
		}
		string[] canvases = { "CanvasGuide", "CanvasPlay", "CanvasQuit", "CanvasWait", "CanvasGO" };
		// Only the enabled canvases are named, in this fixed order.
		Console.WriteLine ("canvases on: " + string.Join (" ", canvases.Where (c => GameObject.Find (c).GetComponent<Canvas> ().enabled)));
		string[] texts = { "TextSong", "TextMode", "TextDiamonds", "EasyGO", "ScoreGO" };
		Console.WriteLine (string.Join (" | ", texts.Select (t => t + " " + GameObject.Find (t).GetComponent<Text> ().text)));
		Console.WriteLine ("CrScore " + holder.GetComponent<Play1Script> ().CrScore.ToString () + ", Time.time " + Time.time.ToString ("0.000", CultureInfo.InvariantCulture));
	}
}
