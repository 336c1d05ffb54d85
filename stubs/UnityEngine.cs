// Stand-in for the Unity engine, which can't run here: only what the scripts and the example call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z);
public record struct Bounds(Vector3 size);
public record struct Rect(float x, float y, float width, float height);
public record struct Color(float r, float g, float b, float a) {
	public static Color white = new(1, 1, 1, 1);
}
public class Texture2D {}
public class GUIContent {
	public Texture2D image;
}
public class Transform {
	public Vector3 position;
}
public class Renderer {
	public Bounds bounds;
	public bool enabled;
}
public class AudioSource {
	public bool isPlaying;
	public void Play () { isPlaying = true; }
	public void Stop () { isPlaying = false; }
}
public class GameObject {
	static Dictionary<string, GameObject> scene = new();
	public Transform transform = new();
	public Renderer renderer = new();
	public AudioSource audio = new();
	public GameObject (string name) { scene[name] = this; }
	public static GameObject Find (string name) => scene.GetValueOrDefault(name);
}
public class MonoBehaviour {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Renderer renderer => gameObject.renderer;
	public AudioSource audio => gameObject.audio;
	/// <summary>
	/// Runs the routine to its end at once, ignoring what it yields; Unity resumes it over frames.
	/// </summary>
	public void StartCoroutine (IEnumerator routine) { while (routine.MoveNext()) {} }
	public void SendMessage (string name) {
		GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}
}
public class GUIStyleState {
	public Color textColor;
	public Texture2D background;
}
public class GUIStyle {
	public int fontSize;
	public GUIStyleState normal = new(), hover = new(), active = new();
}
public class GUISkin {
	public GUIStyle button = new();
}
public static class GUI {
	public static GUISkin skin;
	public static Rect? click;
	/// <summary>
	/// Returns true only when rect equals the preset click, unlike Unity, which reads the mouse.
	/// </summary>
	public static bool Button (Rect rect, string text) => rect == click;
	public static void Label (Rect rect, string text, GUIStyle style) => Console.WriteLine(rect.x + "," + rect.y + " " + text);
}
public static class Screen {
	public static int width = 1800;
}
public static class Application {
	public static bool runInBackground;
	public static void LoadLevel (string name) => Console.WriteLine("level " + name);
}
public class WWW {
	public string text;
	/// <summary>
	/// Downloads synchronously; Unity's WWW fetches in the background.
	/// </summary>
	public WWW (string url) { text = new WebClient().DownloadString(url); }
}
