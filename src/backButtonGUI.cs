/*
 * Puts a BACK button in the lower-left area that beeps and then returns to the mainMenu scene.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class backButtonGUI : MonoBehaviour
{
	public AudioClip beep;

	public GUISkin menuSkin;

	public float areaWidth;

	public float areaHeight;

	public virtual void OnGUI()
	{
		GUI.skin = menuSkin;
		float x = (float)Screen.width * 0.1f - areaWidth * 0.1f;
		float y = (float)Screen.height * 0.9f - areaHeight * 0.9f;
		GUILayout.BeginArea(new Rect(x, y, areaWidth, areaHeight));
		if (GUILayout.Button("BACK"))
		{
			StartCoroutine(OpenLevel("mainMenu"));
		}
		GUILayout.EndArea();
	}

	public virtual IEnumerator OpenLevel(string level)
	{
		GetComponent<AudioSource>().PlayOneShot(beep);
		// The 0.35-second wait lets the one-shot beep start before the scene load destroys this
		// object and its AudioSource.
		yield return new WaitForSeconds(0.35f);
		Application.LoadLevel(level);
	}

	public virtual void Main()
	{
	}
}
