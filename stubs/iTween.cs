// Stand-in for the iTween tweening library: the calls, arguments and ease curves the game uses.
// A tween is a component on its target that moves, scales, rotates or shakes it each frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInOutSine, easeOutBounce, easeInOutBounce, easeOutBack, easeOutElastic }
	public enum LoopType { none, loop, pingPong }

	/// <summary>
	/// The fixed seed makes every run shake through the same offsets, unlike iTween, which draws
	/// them from Unity's Random.
	/// </summary>
	static readonly System.Random random = new System.Random(1);
	string kind;
	Hashtable args;
	double begin;
	float duration;
	bool running;
	Vector3 from, to;
	Vector3[] path;
	float pathLength;

	/// <summary>
	/// Keys match without regard to case, as "easetype" and "easeType" both appear.
	/// </summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args); }
	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "rotate", args); }
	public static void ShakeScale(GameObject target, Hashtable args) { Launch(target, "shake", args); }

	public static void Stop(GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween>()) Destroy(tween);
	}

	/// <summary>
	/// A new tween replaces a running one of its kind; a replaced shake puts the scale back.
	/// </summary>
	static void Launch(GameObject target, string kind, Hashtable args)
	{
		foreach (iTween old in target.GetComponents<iTween>().Where(t => t.kind == kind))
		{
			if (kind == "shake" && old.running) target.transform.localScale = old.from;
			Destroy(old);
		}
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		tween.begin = Engine.time + Number("delay", args, 0);
	}

	static float Number(string key, Hashtable args, float otherwise)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	void Update()
	{
		if (Engine.time < begin - 1e-6) return;
		if (!running) Begin();
		float p = duration > 0 ? (float)((Engine.time - begin) / duration) : 1;
		LoopType loop = args["looptype"] is LoopType ? (LoopType)args["looptype"] : LoopType.none;
		if (loop == LoopType.none && p >= 1)
		{
			Apply(1, true);
			Destroy(this);
			GameObject target = args["oncompletetarget"] as GameObject ?? gameObject;
			if (args["oncomplete"] is string) target.SendMessage((string)args["oncomplete"]);
			return;
		}
		if (loop == LoopType.loop) p %= 1;
		if (loop == LoopType.pingPong) { p %= 2; if (p > 1) p = 2 - p; }
		Apply(Ease(p), false);
	}

	void Begin()
	{
		running = true;
		from = kind == "move" ? transform.position : kind == "rotate" ? transform.eulerAngles : transform.localScale;
		to = kind == "shake" ? new Vector3() : from;
		if (args["position"] is Vector3) to = (Vector3)args["position"];
		if (args["scale"] is Vector3) to = (Vector3)args["scale"];
		to = new Vector3(Number("x", args, to.x), Number("y", args, to.y), Number("z", args, to.z));
		path = args["path"] as Vector3[];
		if (path != null) pathLength = Enumerable.Range(1, path.Length - 1).Sum(i => (path[i] - path[i - 1]).magnitude);
		float distance = path == null ? (to - from).magnitude : pathLength;
		duration = args.ContainsKey("speed") ? distance / Number("speed", args, 1) : Number("time", args, 1);
	}

	void Apply(float f, bool end)
	{
		// A path is followed along straight segments between its nodes, unlike iTween, which moves
		// along a smooth curve through them.
		if (kind == "move") transform.position = path == null ? from + (to - from) * f : OnPath(f);
		if (kind == "scale") transform.localScale = from + (to - from) * f;
		if (kind == "rotate") transform.eulerAngles = from + (to - from) * f;
		// Shake offsets stay at full size until the end here, whereas iTween shrinks them as the
		// tween nears its end.
		if (kind == "shake")
			transform.localScale = end ? from : from + new Vector3(to.x * Jitter(), to.y * Jitter(), to.z * Jitter());
	}

	static float Jitter() { return (float)(random.NextDouble() * 2 - 1); }

	/// <summary>
	/// The point a fraction f of the way along the path's straight segments.
	/// </summary>
	Vector3 OnPath(float f)
	{
		float left = Math.Max(0, Math.Min(1, f)) * pathLength;
		for (int i = 1; i < path.Length; i++)
		{
			float length = (path[i] - path[i - 1]).magnitude;
			if (left <= length && length > 0) return path[i - 1] + (path[i] - path[i - 1]) * (left / length);
			left -= length;
		}
		return path[path.Length - 1];
	}

	float Ease(float p)
	{
		EaseType ease = args["easetype"] is EaseType ? (EaseType)args["easetype"] : EaseType.linear;
		switch (ease)
		{
			case EaseType.easeInOutSine: return (float)(-0.5 * (Math.Cos(Math.PI * p) - 1));
			case EaseType.easeOutBounce: return Bounce(p);
			case EaseType.easeInOutBounce: return p < 0.5f ? (1 - Bounce(1 - 2 * p)) / 2 : Bounce(2 * p - 1) / 2 + 0.5f;
			case EaseType.easeOutBack: { const float s = 1.70158f; float q = p - 1; return q * q * ((s + 1) * q + s) + 1; }
			case EaseType.easeOutElastic: return p <= 0 || p >= 1 ? p : (float)(Math.Pow(2, -10 * p) * Math.Sin((p - 0.075) * 2 * Math.PI / 0.3) + 1);
			default: return p;
		}
	}

	static float Bounce(float p)
	{
		if (p < 1 / 2.75f) return 7.5625f * p * p;
		if (p < 2 / 2.75f) { p -= 1.5f / 2.75f; return 7.5625f * p * p + 0.75f; }
		if (p < 2.5f / 2.75f) { p -= 2.25f / 2.75f; return 7.5625f * p * p + 0.9375f; }
		p -= 2.625f / 2.75f;
		return 7.5625f * p * p + 0.984375f;
	}
}

/// <summary>
/// A named path of points, which MoveTo's "path" follows.
/// </summary>
public class iTweenPath : MonoBehaviour
{
	public string pathName;
	public List<Vector3> nodes = new List<Vector3>();

	public static Vector3[] GetPath(string requestedName)
	{
		iTweenPath found = FindObjectsOfType<iTweenPath>().FirstOrDefault(p => string.Equals(p.pathName, requestedName, StringComparison.OrdinalIgnoreCase));
		return found == null ? null : found.nodes.ToArray();
	}
}
