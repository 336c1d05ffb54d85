/*
 * Drives the background and score-menu scripts by hand: sixteen Update frames print the
 * background's x, then four OnGUI frames, each with one simulated click or none, print the audio
 * flag. args[0] must hold the score table's URL.
 */
using System;
using UnityEngine;

// Plays the engine's part: builds the scene, runs the background's frames and the score view's.
public class Example {
	public static void Main (string[] args) {
		// Registers these names in the stub scene, where GameObject.Find looks them up.
		foreach (string n in new[] { "ScoreBackground", "ScoreTable", "ScoreTitre", "TopScoreFont", "title" }) new GameObject(n);
		GameObject bg = new GameObject("background");
		bg.renderer.bounds = new Bounds(new Vector3(1, 1, 0));
		backgroundBehavior b = new backgroundBehavior { gameObject = bg };
		for (int i = 0; i < 16; i++) {
			b.SendMessage("Update");
			Console.WriteLine("background x " + bg.transform.position.x);
		}
		LetsStart s = new LetsStart { gameObject = new GameObject("menu"), skinz = new GUISkin(), scoreUrl = args[0] };
		s.SendMessage("Start");
		LetsStart.scoreView = true;
		Rect music = new Rect(Screen.width - 100, 40, 101, 96);
		// GUI.Button only matches the set rect exactly, so null clicks nothing; the tests expect
		// True, then False, then a Menu level load.
		foreach (Rect? c in new Rect?[] { null, music, music, new Rect(40, 40, 101, 96) }) {
			GUI.click = c;
			s.SendMessage("OnGUI");
			Console.WriteLine("music " + gameMisc.audioOn);
		}
	}
}
