/*
 * Draws the menu's GUI on every OnGUI pass. A sound toggle button is always drawn. When the static
 * scoreView flag is set, it also hides the title, shows the score scene objects, and adds a back
 * button and a score list fetched from a web endpoint. Score sets scoreFirst before waiting, so
 * later passes draw the stored jsonObj instead of fetching again. Clearing scoreView resets
 * scoreFirst so that the next opening fetches again.
 */
using UnityEngine;
using System.Collections;

public class LetsStart : MonoBehaviour {

	private GUIContent content = new GUIContent ();
	public Texture2D back;
	public Texture2D song;
	public GUISkin skinz;
	public static bool scoreView;
	public string scoreUrl = "http://203.0.113.10:3000/user/";

	private bool scoreFirst;

	private IEnumerator Score ()
	{
		// Set before the yield so the OnGUI passes that run while the request is pending don't
		// start a second request.
		scoreFirst = true;
		WWW w = new WWW(scoreUrl);
		yield return w;
		// OnGUI reads this parsed result; until it is assigned, jsonObj is null and no score rows
		// are drawn.
		jsonObj =  new JSONObject(w.text);
	}
	
	private JSONObject jsonObj;
	void Start () {
		Application.runInBackground = false;
		scoreView = false;
	}
	
	void OnGUI(){
		GUIStyle myGuiStyle = new GUIStyle();
		myGuiStyle.fontSize = 35;
		myGuiStyle.normal.textColor = Color.white;
		GUI.skin = skinz;
		GameObject b = GameObject.Find("ScoreBackground");
		GameObject t = GameObject.Find("ScoreTable");
		GameObject tit = GameObject.Find("ScoreTitre");
		GameObject topScoreFont = GameObject.Find("TopScoreFont");
		
		if (!scoreView){
			b.renderer.enabled = false;
			t.renderer.enabled = false;
			tit.renderer.enabled = false;
			topScoreFont.renderer.enabled = false;
			scoreFirst = false;
			
		}
		else{
			GameObject title = GameObject.Find("title");
			title.renderer.enabled = false;
			b.renderer.enabled = true;
			t.renderer.enabled = true;
			tit.renderer.enabled = true;
			topScoreFont.renderer.enabled = true;
			content.image = back;
			// GUI.Button draws with the shared skin, so its backgrounds are swapped before each
			// button and then set again for the sound button.
			GUI.skin.button.normal.background = (Texture2D)content.image;
			GUI.skin.button.hover.background = (Texture2D)content.image;
			GUI.skin.button.active.background = (Texture2D)content.image;
			if (GUI.Button(new Rect(40,40,101,96), ""))
			{
				Application.LoadLevel("Menu");
			}
			if (!scoreFirst) StartCoroutine(Score());
			
			else {
			
				int ind = 0;
				if(jsonObj && jsonObj.type == JSONObject.Type.ARRAY) {
					foreach(JSONObject o in jsonObj.list) {
						if(o.type == JSONObject.Type.OBJECT)
						{
							// Rows are placed relative to screen width; at a width of 1200, x is
							// 450 and row ind sits at y = 200 + ind*66.
							GUI.Label(new Rect(Screen.width/2-Screen.width/8, Screen.width/6+ind*Screen.width/18, 300, 40), o["name"]+" : "+o["score"], myGuiStyle);
							ind ++;
						}				
					}
					
				}
				
				
			}
		}
		content.image = song;
		GUI.skin.button.normal.background = (Texture2D)content.image;
		GUI.skin.button.hover.background = (Texture2D)content.image;
		GUI.skin.button.active.background = (Texture2D)content.image;
		if (GUI.Button(new Rect(Screen.width-100,40,101,96), ""))
		{
			if (audio.isPlaying)
			{
				gameMisc.audioOn = false;
				audio.Stop();
			}
			else
			{
				gameMisc.audioOn = true;
				audio.Play ();
			}
		}
		
	}
	
	void Update () {
	}
}
