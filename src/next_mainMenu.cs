/*
 * Draws a MAIN MENU button near the lower-right corner that beeps and returns to the mainMenu
 * scene.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class next_mainMenu : MonoBehaviour
{
	public AudioClip beep;

	public GUISkin menuSkin;

	public float areaWidth;

	public float areaHeight;

	public virtual void OnGUI()
	{
		GUI.skin = menuSkin;
		float x = (float)Screen.width * 0.9f - areaWidth * 0.9f;
		float y = (float)Screen.height * 0.9f - areaHeight * 0.9f;
		GUILayout.BeginArea(new Rect(x, y, areaWidth, areaHeight));
		if (GUILayout.Button("MAIN MENU"))
		{
			StartCoroutine(OpenLevel("mainMenu"));
		}
		GUILayout.EndArea();
	}

	public virtual IEnumerator OpenLevel(string level)
	{
		// GetComponent must find an AudioSource on this GameObject; without one this line throws
		// and the scene never loads.
		GetComponent<AudioSource>().PlayOneShot(beep);
		yield return new WaitForSeconds(0.35f);
		Application.LoadLevel(level);
	}

	public virtual void Main()
	{
	}
}
