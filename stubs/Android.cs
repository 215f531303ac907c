// Stand-ins for the Android plug-ins, which can't be had here: the sound pool AndroidNativeAudio,
// the ads AdmobVNTIS and AdmobVNTIS_Interstitial, and Unity's Java bridge (AndroidJavaClass and
// AndroidJavaObject) as ShareAndroidText uses it. No sound is made and no ad or app is shown: each
// says on standard output what a person would hear or see.
using System;
using System.Collections.Generic;

/// <summary>
/// A sound pool: a new sample ID for each file loaded, a stream ID for each play, and nothing played
/// for an ID that it doesn't hold.
/// </summary>
public static class AndroidNativeAudio {
	static Dictionary<int, string> samples = new Dictionary<int, string> ();
	static int lastSample;
	static int lastStream;

	public static void makePool (int maxStreams) {
		samples.Clear ();
	}

	public static int load (string audioFile, bool usePersistentDataPath, Action<int> callback) {
		lastSample++;
		samples [lastSample] = audioFile;
		return lastSample;
	}

	public static int play (int fileID, float leftVolume, float rightVolume, int priority, int loop, float rate) {
		string file;
		if (!samples.TryGetValue (fileID, out file))
			return 0;
		Console.WriteLine ("play " + file);
		lastStream++;
		return lastStream;
	}

	public static void unload (int fileID) {
		samples.Remove (fileID);
	}

	public static void releasePool () {
		samples.Clear ();
	}
}

public static class AdmobVNTIS {
	public static void _showBanner () {
		Console.WriteLine ("banner ad shown");
	}
}

public static class AdmobVNTIS_Interstitial {
	public static void _showInterstitialImmediately () {
		Console.WriteLine ("interstitial ad shown");
	}
}

namespace UnityEngine {

	/// <summary>
	/// A Java object as the bridge hands it on: it keeps what is set on it by name.
	/// </summary>
	public class AndroidJavaObject {
		public Dictionary<string, object> values = new Dictionary<string, object> ();

		public AndroidJavaObject (string className, params object[] args) { }

		/// <summary>
		/// putExtra keeps a value under its key, any other call (setAction, setType) under the
		/// call's name; both hand back the object, as the intent's builder calls do.
		/// </summary>
		public T Call<T> (string methodName, params object[] args) {
			if (methodName == "putExtra")
				values [(string) args [0]] = args [1];
			else
				values [methodName] = args [0];
			return (T) (object) this;
		}

		/// <summary>
		/// startActivity shows the chooser that it is handed.
		/// </summary>
		public void Call (string methodName, params object[] args) {
			AndroidJavaObject chooser = (AndroidJavaObject) args [0];
			AndroidJavaObject intent = (AndroidJavaObject) chooser.values ["intent"];
			Console.WriteLine (methodName + ": chooser \"" + chooser.values ["title"] + "\", action " + intent.values ["setAction"] + ", type " + intent.values ["setType"]
				+ ", subject \"" + intent.values ["android.intent.extra.SUBJECT"] + "\", text \"" + intent.values ["android.intent.extra.TEXT"] + "\"");
		}
	}

	/// <summary>
	/// A Java class: the Intent constants, the current activity and createChooser.
	/// </summary>
	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className) : base (className) { }

		public T GetStatic<T> (string fieldName) {
			if (fieldName == "currentActivity")
				return (T) (object) new AndroidJavaObject ("android.app.Activity");
			if (fieldName == "ACTION_SEND")
				return (T) (object) "android.intent.action.SEND";
			return (T) (object) ("android.intent.extra." + fieldName.Substring ("EXTRA_".Length));
		}

		public T CallStatic<T> (string methodName, params object[] args) {
			AndroidJavaObject chooser = new AndroidJavaObject ("android.content.Intent");
			chooser.values ["intent"] = args [0];
			chooser.values ["title"] = args [1];
			return (T) (object) chooser;
		}
	}
}
