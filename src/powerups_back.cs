/*
 * Places a BACK: OBJECTIVE/SCORE button near the lower-left corner that beeps and returns to
 * Instructions_pt2.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class powerups_back : MonoBehaviour
{
	public AudioClip beep;

	public GUISkin menuSkin;

	public float areaWidth;

	public float areaHeight;

	public virtual void OnGUI()
	{
		GUI.skin = menuSkin;
		float x = (float)Screen.width * 0.1f - areaWidth * 0.1f;
		// y is 90% of the spare height, so a height of 600 with an areaHeight of 100 puts the
		// area's top at 450 and its bottom at 550.
		float y = (float)Screen.height * 0.9f - areaHeight * 0.9f;
		GUILayout.BeginArea(new Rect(x, y, areaWidth, areaHeight));
		if (GUILayout.Button("BACK: OBJECTIVE/SCORE"))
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
