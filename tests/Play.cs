using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game afresh for each test and plays it through the example's commands. The engine's
/// state is static, so the tests run one at a time.
/// </summary>
public abstract class Play
{
	protected readonly StringWriter log = new StringWriter();

	protected Play()
	{
		Engine.output = log;
		Host.Start();
	}

	protected static void Run(params string[] commands)
	{
		foreach (string command in commands) Host.Run(command);
	}

	protected static GameObject Find(string name) { return GameObject.Find(name); }
	protected static Vector3 Position(string name) { return Find(name).transform.position; }
	protected static Vector3 Scale(string name) { return Find(name).transform.localScale; }
	protected static float Alpha(string name) { return Find(name).GetComponent<tk2dSprite>().color.a; }
	protected static bool On(string name) { return Find(name).GetComponent<tk2dButton>().enabled; }
}
