// The levels of the build, made as the scenes would hold them: each object the scripts find by name
// or get through a public field, with the components the code calls on it. There are no images.
using System;
using System.Reflection;
using UnityEngine;

public static class Levels
{
	/// <summary>
	/// Each index maps to a builder that Engine.Load calls after it destroys the objects of the
	/// previous level that were not kept, so every object here is made fresh on each load. Levels 2
	/// and 3 share one builder, and so do 5 and 10.
	/// </summary>
	public static void Register()
	{
		Engine.AddLevel(0, Menu);
		Engine.AddLevel(2, WaterFilling);
		Engine.AddLevel(3, WaterFilling);
		Engine.AddLevel(4, Selection);
		Engine.AddLevel(5, EndScreen);
		// The lambdas pass the controller type, which Repair uses to name the scene object, to
		// choose its extra sprites and as the script it adds last.
		Engine.AddLevel(6, () => Repair(typeof(Repair_pool1)));
		Engine.AddLevel(7, () => Repair(typeof(Repair_pool2)));
		Engine.AddLevel(8, () => Repair(typeof(Repair_pool3)));
		Engine.AddLevel(9, LoadingScreen);
		Engine.AddLevel(10, EndScreen);
		Engine.AddLevel(11, () => Repair(typeof(Repair_pool4)));
	}

	static GameObject Make(string name, float x = 0, float y = 0)
	{
		// Engine.objects keeps creation order, so when two objects share a name, GameObject.Find
		// returns the one made first.
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y);
		return go;
	}

	static GameObject Sprite(string name, float x, float y, float alpha = 1, float scale = 1)
	{
		GameObject go = Make(name, x, y);
		// The Renderer gives the sprite its bounds: 1 by 1 times its scale. With a scale of 0
		// those bounds are empty.
		go.AddComponent<Renderer>();
		// Alpha goes into the fourth channel of the sprite color, so an alpha of 0 starts the
		// sprite fully transparent, and Host's show command prints it.
		go.AddComponent<tk2dSprite>().color = new Color(1, 1, 1, alpha);
		go.transform.localScale = new Vector3(scale, scale, 1);
		return go;
	}

	static GameObject Sound(string name)
	{
		GameObject go = Make(name);
		go.AddComponent<AudioSource>();
		return go;
	}

	static GameObject Particles(string name)
	{
		GameObject go = Make(name);
		go.AddComponent<Renderer>();
		go.AddComponent<ParticleSystem>();
		return go;
	}

	static GameObject Button(string name, float x, float y, GameObject target, string message, bool on = true)
	{
		GameObject go = Sprite(name, x, y);
		tk2dButton button = go.AddComponent<tk2dButton>();
		button.targetObject = target;
		button.messageName = message;
		// A button made with on set to false still exists and can be found, but its tk2dButton
		// component starts disabled.
		button.enabled = on;
		return go;
	}

	/// <summary>
	/// An area the code tests with its renderer's bounds.
	/// </summary>
	static void Area(string name, float x, float y, float width, float height)
	{
		// The scale stays 1, so width and height give the bounds directly. For example, Rect12 at
		// (0.6, -0.7) with a size of 4 by 2 spans x -1.4 to 2.6 and y -1.7 to 0.3.
		Make(name, x, y).AddComponent<Renderer>().size = new Vector2(width, height);
	}

	static void Box(GameObject go, float size, bool on = true)
	{
		BoxCollider2D box = go.AddComponent<BoxCollider2D>();
		// The collider is half as tall as it is wide, so a size of 0.4 gives 0.4 by 0.2.
		// Engine.Triggers skips a disabled collider until it is enabled.
		box.size = new Vector2(size, size / 2);
		box.enabled = on;
	}

	/// <summary>
	/// Adds the script with its public GameObject fields wired to the objects of the same name.
	/// </summary>
	static void Script(GameObject go, Type type)
	{
		Component script = go.AddComponent(type);
		// Type.GetFields without flags returns only public fields, and GameObject.Find returns the
		// first active object with that name or null. Each level therefore calls this only after
		// it has made every object that its script names, and a field with no matching object
		// stays null.
		foreach (FieldInfo field in type.GetFields())
			if (field.FieldType == typeof(GameObject)) field.SetValue(script, GameObject.Find(field.Name));
	}

	/// <summary>
	/// The tool panels Btn1.. sliding in from the left, with their buttons b1.. riding on them, off until their step.
	/// </summary>
	static void Tools(GameObject scene, int count)
	{
		float[] rows = { 0.8f, -0.67f, -2.18f };
		for (int i = 1; i <= count; i++)
		{
			// Panel i takes row (i - 1) mod 3, so panels 4 to 6 reuse the rows of panels 1 to 3.
			// For example, panel 5 gets rows[1], which is -0.67.
			float y = rows[(i - 1) % 3];
			// At x -9.99 the panels lie beyond the camera's x limit of 6, so the host refuses to
			// click or drag them until they are moved in.
			Transform panel = Sprite("Btn" + i, -9.99f, y).transform;
			// As a child, each button moves with its panel through Transform's position setter and
			// is active only while the panel is. The sixth button sends b3Action rather than
			// b6Action.
			Button("b" + i, -9.99f, y, scene, i == 6 ? "b3Action" : "b" + i + "Action", false).transform.parent = panel;
		}
		Particles("btnparticles");
		Particles("btnparticles1");
		Particles("btnparticles2");
		Sound("Sounds1");
		Particles("Starsparticles");
		Sound("Starsound");
		Sound("showersound");
		// next_Button starts enabled, but at x 9 it is off screen.
		Button("next_Button", 9, -2.5f, scene, "next_ButtonAction");
	}

	static void Menu()
	{
		GameObject menu = Make("main_menu");
		Sound("bg_sound").AddComponent<BgSoundController>();
		Sprite("title", -1.95f, 6);
		Sprite("girl", 9, 0.03f);
		Button("play_button", -0.76f, -6, menu, "play_button").AddComponent<PlayButtonTween>();
		Sprite("moregames_button", -3.81f, -6).AddComponent<ButtonEffect>();
		Sprite("rating_button", -3.09f, -6).AddComponent<ButtonEffect1>();
		Sprite("blinks", 2, 1);
		Sound("bellsound");
		Sound("button6");
		Sound("dropsound");
		Sprite("cloud", -12, 3).AddComponent<CloudMovement>();
		CloudEffect cloud = Sprite("cloud1", 12, 2.5f).AddComponent<CloudEffect>();
		cloud.initialx = 12;
		cloud.initialy = cloud.finaly = 2.5f;
		cloud.finalx = -12;
		cloud.time = 40;
		// main_menu is added without Script, so this builder wires none of its fields.
		menu.AddComponent<main_menu>();
	}

	static void Selection()
	{
		GameObject scene = Make("Selection_Scene");
		Sprite("Text", 0, 5);
		Button("Pool1", 0, 0, scene, "Pool1Action");
		// Pool2 and Pool3 both start at x -8.17, off screen, while Pool1 sits at the center.
		Button("Pool2", -8.17f, 0, scene, "Pool2Action");
		Button("Pool3", -8.17f, 0, scene, "Pool3Action");
		Button("Next", 4, -2.5f, scene, "NextAction").AddComponent<ArrowEffect>();
		Button("Back", -4, -2.5f, scene, "BackAction", false);
		Button("Back_button", -5, 3, scene, "Back_buttonAction").AddComponent<BackArrowEffect>();
		Particles("Showerparticles");
		Sound("ShowerSound");
		Sound("MoveSound");
		Sound("Nextscene");
		Script(scene, typeof(Selection_Scene));
	}

	static void LoadingScreen()
	{
		// The bar's x scale starts at 0, so its bounds have no width.
		Sprite("bar", 0, -2).transform.localScale = new Vector3(0, 1, 1);
		Make("Loading").AddComponent<Loading>();
	}

	static void WaterFilling()
	{
		GameObject scene = Make("WaterFilling_Scene");
		Tools(scene, 3);
		// These twelve sprites all sit on the pool spot with scale 0, so Find and the field wiring
		// can reach them, but their bounds are empty.
		foreach (string name in new[] { "Pool", "Pool1", "Pool2", "Water", "Water3", "waterp", "waterp1", "Fountain1", "Flowers", "Flowers11", "Flowers12", "Flowers13" })
			Sprite(name, 0.6f, -0.7f, 1, 0);
		// Fountain1 can be found here because it was made on the line above. Its tk2dSprite gets a
		// collection listing four sprite names.
		GameObject.Find("Fountain1").GetComponent<tk2dSprite>().Collection = new tk2dSpriteCollectionData { spriteNames = new[] { "repair-01", "repair-02", "repair-03", "repair-04" } };
		Sprite("Blinks", 2, 1, 0);
		Sprite("Waterfillingman", 9, -1.37f);
		Particles("Showerparticles");
		// CollisionScript is added before Script, so it is the first MonoBehaviour on the scene
		// object and its Awake runs first.
		scene.AddComponent<CollisionScript>();
		Script(scene, typeof(WaterFilling_Scene));
	}

	static void EndScreen()
	{
		GameObject end = Make("final_scene");
		Sound("bg_sound").AddComponent<BgSoundController>();
		Particles("smoke_particles");
		Sprite("pan", 0, 6);
		Sprite("soda", 9, -0.36f);
		Sprite("raita", -9, -0.58f);
		Transform buttons = Make("buttons").transform;
		// The home and replay buttons are children of buttons, so moving that one object moves
		// both. Both start at y 6, above the camera's limit of 4.
		Button("home_button", -0.53f, 6, end, "home_button").transform.parent = buttons;
		Button("replay_button", 0.47f, 6, end, "replay_button").transform.parent = buttons;
		Sound("button6");
		Sound("bellsound");
		Sound("dropsound");
		GameObject capture = Make("capture");
		capture.AddComponent<CaptureScrn>();
		// The capture button sends CaptureButtonUp to the capture object, which already holds
		// CaptureScrn.
		GameObject captureButton = Button("capture_button", 4, 2.5f, capture, "CaptureButtonUp");
		captureButton.transform.localScale = new Vector3(0.8f, 0.8f, 1);
		captureButton.AddComponent<ButtonPinPong>();
		end.AddComponent<final_scene>();
	}

	/// <summary>
	/// Levels 6, 7, 8 and 11: the pool with its garbage, water and mud, the tools off screen on the
	/// right, three cracks with a drilling path around each, and the areas the tools work in.
	/// </summary>
	static void Repair(Type controller)
	{
		// The scene object is named after the controller type, for example Repair_pool2.
		GameObject scene = Make(controller.Name);
		Tools(scene, 6);
		// Only b6 shrinks; its panel Btn6 keeps scale 1.
		GameObject.Find("b6").transform.localScale = new Vector3(0, 0, 0);
		GameObject basket = Sprite("Basket", 9, -0.34f);
		// The basket keeps the default 1 by 1 collider, which Engine.Triggers pairs with every
		// other enabled box collider, such as the garbage and the drill.
		basket.AddComponent<BoxCollider2D>();
		basket.AddComponent<CollisionScript123>();
		for (int i = 1; i <= 6; i++)
		{
			// Garbage i sits at x -2.6 + 0.8 i, so g1 is at -1.8 and g6 at 2.2, all at y -2.7 and
			// inside the camera's view.
			GameObject garbage = Sprite("g" + i, -2.6f + 0.8f * i, -2.7f);
			// The Garbage tag lets GameObject.FindGameObjectWithTag return the first piece that is
			// still active.
			garbage.tag = "Garbage";
			garbage.AddComponent<BoxCollider2D>();
		}
		Sprite("Wiper", 9, 1.8f);
		Sprite("Towel", 9, 1.8f);
		Sprite("Brush", 9, 1.8f);
		GameObject drill = Sprite("DrillMachine", 9, 1);
		// The drill's collider is 0.4 by 0.2 and starts enabled.
		Box(drill, 0.4f);
		drill.AddComponent<CollisionScript123>();
		string[] cracks = { "Crack1", "Crack", "Crack2" };
		Vector3[] spots = { new Vector3(2.36f, -0.18f), new Vector3(-1.24f, -0.38f), new Vector3(0.14f, -1.22f) };
		for (int i = 0; i < 3; i++)
		{
			// Each crack gets a 0.6 by 0.3 collider that starts disabled, so it touches nothing
			// until it is enabled.
			Box(Sprite(cracks[i], spots[i].x, spots[i].y), 0.6f, false);
			// Crack1 goes with path1, Crack with path2 and Crack2 with path3.
			iTweenPath path = Make("path" + (i + 1)).AddComponent<iTweenPath>();
			path.pathName = "path" + (i + 1);
			// The five nodes go from the spot right 0.25 and up 0.1, on to 0.2 above the spot,
			// left to (-0.25, 0.1), and back to the spot, so a tween along the path ends where it
			// began.
			foreach (Vector3 step in new[] { new Vector3(), new Vector3(0.25f, 0.1f), new Vector3(0, 0.2f), new Vector3(-0.25f, 0.1f), new Vector3() })
				path.nodes.Add(spots[i] + step);
		}
		// BG's 12 by 8 covers the whole view, x -6 to 6 and y -4 to 4.
		Area("BG", 0, 0, 12, 8);
		Area("Rect12", 0.6f, -0.7f, 4, 2);
		// Rect13 and Rect134 are the same box over the mud: x -0.16 to 1.84 and y -1.75 to -0.75.
		Area("Rect13", 0.84f, -1.25f, 2, 1);
		Area("Rect134", 0.84f, -1.25f, 2, 1);
		foreach (string name in new[] { "Water", "Water1", "Water3" })
			Sprite(name, 0.6f, -0.7f);
		Sprite("Mud", 0.84f, -1.25f);
		Sprite("Mud12", 0.84f, -1.25f);
		Sprite("Mud1", 0.84f, -1.25f, 0);
		// Only Repair_pool3 and Repair_pool4 get Water2, Stand and Sliab, so for the other
		// controllers Find returns null for them.
		if (controller == typeof(Repair_pool3) || controller == typeof(Repair_pool4))
		{
			Sprite("Water2", 0.6f, -0.7f);
			Sprite("Stand", 0.6f, -0.7f, 0);
			Sprite("Sliab", 0.6f, -0.7f, 0);
		}
		Sprite("Arrow", 3.99f, 0.8f, 0);
		Sprite("Arrow1", 0.84f, -0.5f, 0);
		Sprite("Arrow2", 2.36f, 0.5f, 0);
		Sprite("Arrow3", -1.24f, 0.3f, 0);
		Sprite("Arrow4", 0.84f, -0.5f, 0);
		foreach (string name in new[] { "Wiperparticles", "Brushparticles", "Basketparticles", "Starsparticles1", "Drillparticles" })
			Particles(name);
		foreach (string name in new[] { "DrillingSound", "rubSound", "rubSound1", "PickingSound", "MoveSound1" })
			Sound(name);
		// The controller is added last so that every name its fields use already exists.
		Script(scene, controller);
	}
}
