// Stand-in for the Unity scene "Play1", which is not written as an engine scene: it builds the
// objects that Play1Script finds, then calls the script's Awake and Start as a scene load does.
// The screen is Screen.height tall, and the tile rows are a quarter of it apart.
using UnityEngine;
using UnityEngine.UI;

public static class Play1Scene {

	public static void Build () {
		float row = Screen.height / 4f;
		// Button1-4 are the bottom row of the screen, Button17-20 the row just above its top.
		for (int i = 1; i < 21; i++) {
			GameObject button = new GameObject ("Button" + i.ToString ());
			button.transform.position = new Vector3 (135f + 270f * ((i - 1) % 4), row / 2f + row * ((i - 1) / 4), 0);
			button.AddComponent<Image> ();
		}
		new GameObject ("Button100").transform.position = new Vector3 (135f, -row / 2f, 0);
		foreach (string name in new string[] { "CanvasGO", "CanvasWait", "CanvasPlay", "CanvasGuide", "CanvasQuit" })
			new GameObject (name).AddComponent<Canvas> ();
		foreach (string name in new string[] { "TextSong", "TextDiamonds", "TextMode", "EasyGO", "ScoreGO" })
			new GameObject (name).AddComponent<Text> ();
		new GameObject ("ImageGO").AddComponent<Image> ();
		new GameObject ("TextGO");
		new GameObject ("HardGO");

		GameObject holder = new GameObject ("Play1");
		foreach (string clip in new string[] { "click", "finish", "fail", "new best" })
			holder.AddComponent<AudioSource> ().clip = clip;
		Play1Script script = holder.AddComponent<Play1Script> ();
		script.BlackS = new Sprite ("Black");
		script.WhiteS = new Sprite ("White");
		script.TranS = new Sprite ("Tran");
		script.BlueS = new Sprite ("Blue");
		script.RedS = new Sprite ("Red");
		script.GreenS = new Sprite ("Green");
		PlayerLoop.Send (script, "Awake");
		PlayerLoop.Send (script, "Start");
	}
}
