// Stand-in for Unity's Social API (namespaces UnityEngine and UnityEngine.SocialPlatforms) and the
// Play Games plug-in (namespace GooglePlayGames) behind it: a sign-in stand-in that signs in, keeps
// the scores and achievements reported to it and shows the kept scores as the leaderboard.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi { }

namespace GooglePlayGames {

	public static class PlayGamesPlatform {
		public static void Activate () {
			Console.WriteLine ("Play Games activated");
		}
	}
}

namespace UnityEngine.SocialPlatforms {

	public class LocalUser {
		public void Authenticate (Action<bool> callback) {
			Console.WriteLine ("signed in");
			callback (true);
		}
	}
}

namespace UnityEngine {

	public static class Social {
		public static LocalUser localUser = new LocalUser ();
		static Dictionary<string, long> scores = new Dictionary<string, long> ();
		static Dictionary<string, double> achievements = new Dictionary<string, double> ();

		/// <summary>
		/// The board keeps the best score reported to it.
		/// </summary>
		public static void ReportScore (long score, string board, Action<bool> callback) {
			Console.WriteLine ("score " + score.ToString () + " reported to " + board);
			if (!scores.ContainsKey (board) || scores [board] < score)
				scores [board] = score;
			callback (true);
		}

		public static void ReportProgress (string achievementID, double progress, Action<bool> callback) {
			Console.WriteLine ("achievement " + achievementID + " reported at " + progress.ToString () + "%");
			achievements [achievementID] = progress;
			callback (true);
		}

		public static void ShowLeaderboardUI () {
			Console.WriteLine ("leaderboard: " + string.Join (", ", scores.Select (s => s.Key + " " + s.Value.ToString ())));
		}
	}
}
