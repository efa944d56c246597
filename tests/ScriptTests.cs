/*
 * Drives each script through Host frames and checks the lines it records. Place resets Host and
 * builds a GameObject with an AudioSource, a GUIText and the script. PlaceMenu also fills the menu
 * fields, and Frames collects every line from idle frames. Each test calls Place first, so no test
 * sees behaviours, coroutines or time left by another.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// One class: the stand-in engine's state is static, so these must not run side by side.
public class ScriptTests
{
	private static dynamic Place(string script)
	{
		Host.Reset();
		GameObject gameObject = new GameObject();
		gameObject.AddComponent(typeof(AudioSource));
		gameObject.AddComponent(typeof(GUIText));
		// Returned as dynamic so the tests can set and read the script's public fields by name.
		return gameObject.AddComponent(typeof(mainMenu).Assembly.GetType(script));
	}

	private static dynamic PlaceMenu(string script)
	{
		dynamic menu = Place(script);
		menu.beep = new AudioClip();
		menu.menuSkin = new GUISkin();
		menu.areaWidth = 200f;
		menu.areaHeight = 150f;
		return menu;
	}

	// Runs frames of 0.02 s with nothing clicked and returns all that they asked for.
	private static List<string> Frames(int count)
	{
		List<string> lines = new List<string>();
		for (int i = 0; i < count; i++)
		{
			Host.Frame(0.02f, null, -1);
			lines.AddRange(Host.Record);
		}
		return lines;
	}

	[Theory]
	[InlineData("mainMenu", "PLAY", "Advanced Breakout Kit", "(300, 225, 200, 150)")]
	[InlineData("mainMenu", "INSTRUCTIONS", "Instructions", "(300, 225, 200, 150)")]
	[InlineData("BackToInstructions", "BACK", "Instructions", "(60, 405, 200, 150)")]
	[InlineData("NextObjectiveButton", "NEXT: OBJECTIVE/SCORE", "Instructions_pt2", "(540, 405, 200, 150)")]
	[InlineData("backButtonGUI", "BACK", "mainMenu", "(60, 405, 200, 150)")]
	[InlineData("next_mainMenu", "MAIN MENU", "mainMenu", "(540, 405, 200, 150)")]
	[InlineData("next_powerups", "NEXT: POWER-UPS", "Instructions_pt3", "(540, 405, 200, 150)")]
	[InlineData("powerups_back", "BACK: OBJECTIVE/SCORE", "Instructions_pt2", "(60, 405, 200, 150)")]
	[InlineData("returnToMenu", "MENU", "mainMenu", "(620, 21, 200, 150)")]
	public void ButtonBeepsAndLoadsItsLevelByNameAfterTheWait(string script, string label, string level, string area)
	{
		PlaceMenu(script);
		Host.Frame(0.02f, label, -1);
		Assert.Equal("BeginArea " + area, Host.Record[0]);
		// Dropping lines that start with B (BeginArea, Button, Box) leaves the beep as the one
		// other request of the click frame.
		Assert.Equal(new string[] { "PlayOneShot" }, Host.Record.FindAll(line => !line.StartsWith("B")));
		// The level loads on the 19th frame: 17 idle frames after the click pass without it.
		Assert.DoesNotContain(Frames(17), line => line.StartsWith("LoadLevel"));
		Assert.Contains("LoadLevel " + level, Frames(1));
	}

	[Theory]
	[InlineData("mainMenu")]
	[InlineData("returnToMenu")]
	public void MenuQuitsAndSetsTheSkinsButtonFontSize(string script)
	{
		dynamic menu = PlaceMenu(script);
		Host.Frame(0.02f, "QUIT", -1);
		Assert.Equal(new string[] { "Quit" }, Host.Record.FindAll(line => !line.StartsWith("B")));
		Assert.Equal(20, menu.menuSkin.button.fontSize);
	}

	[Fact]
	public void CountdownShowsWholeSecondsLeftRestartsOnAClickAndLoadsTheGameAtZero()
	{
		dynamic clock = Place("countdown_timer");
		clock.CountMinutes = 1;
		clock.CountSeconds = 3;
		GUIText text = ((Component)clock).GetComponent<GUIText>();
		Host.Frame(0.02f, null, -1);
		// With 1 minute and 3 seconds set, one frame already shows 00 : 02, and 75 frames (1.5 s)
		// show 00 : 01.
		Assert.Equal("00 : 02", text.text);
		Assert.DoesNotContain("LoadLevel Advanced Breakout Kit", Frames(74));
		Assert.Equal("00 : 01", text.text);
		Host.Frame(0.02f, null, 1);
		Assert.Equal("01 : 03", text.text);
		Assert.DoesNotContain("LoadLevel Advanced Breakout Kit", Frames(3095));
		// After the restart frame, the load falls within the idle frames 3096 to 3105, that is
		// 61.92 s to 62.1 s later.
		Assert.Contains("LoadLevel Advanced Breakout Kit", Frames(10));
		Assert.Equal("00 : 00", text.text);
		// A fresh countdown whose fields keep their defaults loads the game in its first frame.
		Place("countdown_timer");
		Host.Frame(0.02f, null, -1);
		Assert.Contains("LoadLevel Advanced Breakout Kit", Host.Record);
	}

	[Fact]
	public void TimeBoxCountsDownByDeltaTimeAndLoadsTheGameAtZero()
	{
		dynamic timer = Place("timerTimer");
		Host.Frame(0.02f, null, -1);
		Assert.Equal(new string[] { "Box (10, 10, 85, 20) Time: 60" }, Host.Record);
		Assert.Equal(60f - 0.02f, timer.timer);
		Assert.DoesNotContain("LoadLevel Advanced Breakout Kit", Frames(1499));
		// The box reads Time: 30 after 1500 frames, which is 30 s.
		Assert.Equal("Box (10, 10, 85, 20) Time: 30", Host.Record[0]);
		Assert.Contains("LoadLevel Advanced Breakout Kit", Frames(1510));
		// The load falls within the 1510 frames after that, by 60.2 s in all, and timer stops at
		// exactly 0.
		Assert.Equal(0f, timer.timer);
		timer = Place("timerTimer");
		timer.timer = 0f;
		Host.Frame(0.02f, null, -1);
		Assert.Contains("LoadLevel Advanced Breakout Kit", Host.Record);
	}
}
