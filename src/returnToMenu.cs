/*
 * Draws MENU and QUIT buttons near the top-right. MENU beeps and loads mainMenu after 0.35
 * seconds, and QUIT exits the application.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class returnToMenu : MonoBehaviour
{
	public AudioClip beep;

	public GUISkin menuSkin;

	public float areaWidth;

	public float areaHeight;

	public int fontSize;

	public returnToMenu()
	{
		fontSize = 20;
	}

	public virtual void OnGUI()
	{
		GUI.skin = menuSkin;
		// The area is centred on the point 90% across and 16% down, so a width of 1000 with an
		// areaWidth of 200 gives x = 800.
		float x = (float)Screen.width * 0.9f - areaWidth * 0.5f;
		float y = (float)Screen.height * 0.16f - areaHeight * 0.5f;
		GUILayout.BeginArea(new Rect(x, y, areaWidth, areaHeight));
		GUI.skin.button.fontSize = fontSize;
		if (GUILayout.Button("MENU"))
		{
			StartCoroutine(OpenLevel("mainMenu"));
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
