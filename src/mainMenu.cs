/*
 * Centres PLAY, INSTRUCTIONS and QUIT buttons on screen. PLAY and INSTRUCTIONS beep and load their
 * scenes after 0.35 seconds, while QUIT exits directly.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class mainMenu : MonoBehaviour
{
	public AudioClip beep;

	public GUISkin menuSkin;

	public float areaWidth;

	public float areaHeight;

	public int fontSize;

	public mainMenu()
	{
		// The default of 20 applies unless the Inspector sets another value.
		fontSize = 20;
	}

	public virtual void OnGUI()
	{
		GUI.skin = menuSkin;
		float x = (float)Screen.width * 0.5f - areaWidth * 0.5f;
		float y = (float)Screen.height * 0.5f - areaHeight * 0.5f;
		GUILayout.BeginArea(new Rect(x, y, areaWidth, areaHeight));
		// This writes to the shared skin's button style, so it must come after the skin
		// assignment, and it also changes every other button drawn with menuSkin.
		GUI.skin.button.fontSize = fontSize;
		if (GUILayout.Button("PLAY"))
		{
			StartCoroutine(OpenLevel("Advanced Breakout Kit"));
		}
		if (GUILayout.Button("INSTRUCTIONS"))
		{
			StartCoroutine(OpenLevel("Instructions"));
		}
		if (GUILayout.Button("QUIT"))
		{
			Application.Quit();
		}
		GUILayout.EndArea();
	}

	public virtual IEnumerator OpenLevel(string level)
	{
		GetComponent<AudioSource>().PlayOneShot(beep);
		yield return new WaitForSeconds(0.35f);
		Application.LoadLevel(level);
	}

	public virtual void Main()
	{
	}
}
