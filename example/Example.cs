// Does the Unity engine's part for the title screen: starts the two scripts, then presses the buttons as a player would.
using System.Threading;
using UnityEngine;

public static class Example {
	public static void Main () {
		new GameObject ().AddComponent<AdsManager> ();
		Title title = new GameObject ().AddComponent<Title> ();
		for (int i = 0; i < 3; i++)
			title.StartGame ();
		title.RateUs ();
		title.MoreGames ();
		// Just past 5 seconds, so that the banner timer fires once.
		Thread.Sleep (5100);
		title.QuitGame ();
	}
}
