// The host's part, which Unity plays for the game: it builds each level's objects (Levels), runs
// frames and moves the pointer, on commands read a line at a time from standard input or a file.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class Host
{
	public static void Main(string[] args)
	{
		Start();
		TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
		string line;
		while ((line = input.ReadLine()) != null) Run(line);
	}

	/// <summary>
	/// Starts the game afresh at level 0.
	/// </summary>
	public static void Start()
	{
		Engine.Reset();
		Levels.Register();
		Run("load 0");
	}

	/// <summary>
	/// load N | wait SECONDS | click NAME | drag NAME X Y [HOLD] | show NAME
	/// </summary>
	public static void Run(string line)
	{
		string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return;
		try
		{
			GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
			if (words[0] == "load") { Application.LoadLevel(int.Parse(words[1])); Engine.Step(); }
			else if (words[0] == "wait") Frames(Number(words[1]) * Engine.FramesPerSecond);
			else if (words[0] != "click" && words[0] != "drag" && words[0] != "show") Engine.Print("unknown command: " + words[0]);
			else if (target == null) Engine.Print("no " + words[1] + " here");
			else if (words[0] != "show" && OffScreen(target.transform.position)) Engine.Print(words[1] + " is off screen");
			else if (words[0] == "click") { Engine.Press(target); Engine.Step(); Engine.Release(); Engine.Step(); }
			else if (words[0] == "drag") Drag(target, new Vector3(Number(words[2]), Number(words[3])), words.Length > 4 ? Number(words[4]) : 0);
			else Show(target);
		}
		catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
		{
			Engine.Print("can't read: " + line);
		}
	}

	/// <summary>
	/// The camera shows the world from x -6 to 6 and y -4 to 4; the pointer reaches nothing else.
	/// </summary>
	static bool OffScreen(Vector3 position)
	{
		return Math.Abs(position.x) > 6 || Math.Abs(position.y) > 4;
	}

	static float Number(string word) { return float.Parse(word, CultureInfo.InvariantCulture); }

	static void Frames(float count)
	{
		for (int i = 0; i < Math.Round(count); i++) Engine.Step();
	}

	/// <summary>
	/// Presses on the object, moves the pointer to the point over ten frames, holds it there, and
	/// lets go.
	/// </summary>
	static void Drag(GameObject target, Vector3 point, float hold)
	{
		Engine.Press(target);
		Vector3 start = Engine.pointer;
		for (int i = 1; i <= 10; i++)
		{
			Engine.pointer = start + (point - start) * (i / 10f);
			Engine.Step();
		}
		Frames(hold);
		Engine.Release();
		Engine.Step();
	}

	static void Show(GameObject target)
	{
		tk2dSprite sprite = target.GetComponent<tk2dSprite>();
		tk2dButton button = target.GetComponent<tk2dButton>();
		Engine.Print(target.name + " at " + target.transform.position + " scale " + target.transform.localScale
			+ (sprite == null ? "" : " alpha " + sprite.color.a.ToString("0.00", CultureInfo.InvariantCulture))
			+ (button == null ? "" : button.enabled ? " button on" : " button off"));
	}
}
