// Stand-in for Unity's scene loading (namespace UnityEngine.SceneManagement). Loading a scene
// clears the objects of the one before; "Play1" is built by Play1Scene, and any other scene (the
// menu is not part of this project) is only said to be asked for.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		internal static List<GameObject> objects = new List<GameObject> ();

		public static void LoadScene (string sceneName) {
			Console.WriteLine ("scene " + sceneName + " asked for");
			objects.Clear ();
			PlayerLoop.endOfFrame.Clear ();
			if (sceneName == "Play1")
				Play1Scene.Build ();
		}
	}
}
