/*
 * Shows a minutes:seconds countdown in this object's GUIText. Any mouse button press restarts the
 * count from the current time, and the Advanced Breakout Kit scene loads once the remaining time
 * reaches zero.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class countdown_timer : MonoBehaviour
{
	private float initialtime;

	private string texttime;

	public int CountMinutes;

	public int CountSeconds;

	private int restseconds;

	private int minutes;

	private int seconds;

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			initialtime = Time.time;
			CountSeconds += CountMinutes * 60;
		}
		if (Input.GetMouseButtonDown(1))
		{
			initialtime = Time.time;
			CountSeconds += CountMinutes * 60;
		}
		if (Input.GetMouseButtonDown(2))
		{
			initialtime = Time.time;
			CountSeconds += CountMinutes * 60;
		}
		// The cast truncates toward zero, so a CountSeconds of 150 with 10.4 s elapsed gives 139,
		// shown as 02 : 19.
		restseconds = (int)(CountSeconds - (Time.time - initialtime));
		seconds = restseconds % 60;
		minutes = restseconds / 60;
		texttime = string.Format("{0:00} : {1:00}", minutes, seconds);
		GetComponent<GUIText>().text = texttime;
		if (seconds <= 0 && minutes <= 0)
		{
			Application.LoadLevel("Advanced Breakout Kit");
		}
	}

	public virtual void Main()
	{
	}
}
