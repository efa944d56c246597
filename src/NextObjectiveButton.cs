/*
 * Shows a NEXT: OBJECTIVE/SCORE button near the lower-right corner; pressing it beeps and, after
 * 0.35 seconds, loads Instructions_pt2.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class NextObjectiveButton : MonoBehaviour
{
	public AudioClip beep;

	public GUISkin menuSkin;

	public float areaWidth;

	public float areaHeight;

	public virtual void OnGUI()
	{
		GUI.skin = menuSkin;
		// x is 90% of the spare width, so a width of 1000 with an areaWidth of 200 puts the area
		// from 720 to 920.
		float x = (float)Screen.width * 0.9f - areaWidth * 0.9f;
		float y = (float)Screen.height * 0.9f - areaHeight * 0.9f;
		GUILayout.BeginArea(new Rect(x, y, areaWidth, areaHeight));
		if (GUILayout.Button("NEXT: OBJECTIVE/SCORE"))
		{
			StartCoroutine(OpenLevel("Instructions_pt2"));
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
