using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

// Does the engine's part for one script of src/: puts it on a GameObject, runs its frames and prints what it asks for.
public static class Program
{
	public static int Main(string[] args)
	{
		Type type = args.Length > 0 ? typeof(mainMenu).Assembly.GetType(args[0]) : null;
		if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
		{
			return Usage();
		}
		GameObject gameObject = new GameObject();
		gameObject.AddComponent(typeof(AudioSource));
		GUIText guiText = (GUIText)gameObject.AddComponent(typeof(GUIText));
		Component script = gameObject.AddComponent(type);
		foreach (FieldInfo field in type.GetFields())
		{
			// Each public AudioClip or GUISkin field gets a fresh empty object, so the script
			// never finds those fields null.
			if (field.FieldType == typeof(AudioClip) || field.FieldType == typeof(GUISkin))
			{
				field.SetValue(script, Activator.CreateInstance(field.FieldType));
			}
		}
		string click = null;
		int mouse = -1;
		float seconds = 1f;
		try
		{
			for (int i = 1; i < args.Length; i++)
			{
				// A limit of 2 keeps any later '=' in the value; an argument without '=' has no
				// pair[1], and the exception ends in Usage.
				string[] pair = args[i].Split('=', 2);
				if (pair[0] == "click")
				{
					click = pair[1];
				}
				else if (pair[0] == "mouse")
				{
					mouse = int.Parse(pair[1]);
				}
				else if (pair[0] == "seconds")
				{
					seconds = float.Parse(pair[1], CultureInfo.InvariantCulture);
				}
				else
				{
					// Sets the public field as the Inspector would.
					FieldInfo field = type.GetField(pair[0]);
					if (field == null)
					{
						return Usage();
					}
					field.SetValue(script, Convert.ChangeType(pair[1], field.FieldType, CultureInfo.InvariantCulture));
				}
			}
		}
		catch (Exception)
		{
			return Usage();
		}
		List<string> before = new List<string>();
		// The default 1 s gives Math.Round(1 / 0.02) = 50 frames, and seconds=0.5 gives 25.
		int frames = (int)Math.Round(seconds / 0.02f);
		for (int frame = 0; frame < frames; frame++)
		{
			// The click and mouse button reach only the first frame; later frames pass null and
			// -1, which match no button.
			Host.Frame(0.02f, frame == 0 ? click : null, frame == 0 ? mouse : -1);
			List<string> lines = new List<string>(Host.Record);
			if (guiText.text != null)
			{
				lines.Add("GUIText " + guiText.text);
			}
			foreach (string line in lines)
			{
				// A line present in the frame before is skipped, so a button drawn every frame
				// prints once, stamped 0.02s.
				if (!before.Contains(line))
				{
					Console.WriteLine(Time.time.ToString("0.00", CultureInfo.InvariantCulture) + "s  " + line);
				}
			}
			before = lines;
		}
		return 0;
	}

	private static int Usage()
	{
		Console.WriteLine("usage: dotnet run --project example -- SCRIPT [FIELD=VALUE ...] [click=LABEL] [mouse=BUTTON] [seconds=S]");
		return 2;
	}
}
