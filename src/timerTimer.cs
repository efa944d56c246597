/*
 * Counts a 60-second timer down by frame time, shows it in a box at the top-left and loads
 * Advanced Breakout Kit once it reaches zero.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class timerTimer : MonoBehaviour
{
	public float timer;

	public timerTimer()
	{
		timer = 60f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Countdown();
	}

	public virtual void Countdown()
	{
		timer -= Time.deltaTime;
		if (!(timer > 0f))
		{
			timer = 0f;
			Application.LoadLevel("Advanced Breakout Kit");
		}
	}

	public virtual void OnGUI()
	{
		GUI.Box(new Rect(10f, 10f, 85f, 20f), RuntimeServices.op_Addition("Time: ", timer.ToString("0")));
	}

	public virtual void Main()
	{
	}
}
