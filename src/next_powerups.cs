/*
 * Shows a NEXT: POWER-UPS button in the lower-right area; clicking it plays the beep and loads
 * Instructions_pt3 after 0.35 seconds.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class next_powerups : MonoBehaviour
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
		// Button returns true only for the click event, so each click starts one coroutine.
		if (GUILayout.Button("NEXT: POWER-UPS"))
		{
			StartCoroutine(OpenLevel("Instructions_pt3"));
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
