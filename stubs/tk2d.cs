// Stand-in for 2D Toolkit: the sprite, its collection and the button that the game's scripts use.
// Nothing is drawn; a sprite keeps its colour and sprite id.
using System;
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	public Color color = new Color(1, 1, 1, 1);
	public int spriteId;
	public tk2dSpriteCollectionData Collection;

	public void SetSprite(int newSpriteId) { spriteId = newSpriteId; }
}

public class tk2dSpriteCollectionData
{
	public string[] spriteNames = new string[0];

	public int GetSpriteIdByName(string name) { return Array.IndexOf(spriteNames, name); }
}

/// <summary>
/// A press and release on the button's object, while it is enabled, sends messageName to
/// targetObject.
/// </summary>
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;
	bool pressed;

	void OnMouseDown() { pressed = enabled; }

	void OnMouseUp()
	{
		if (pressed && enabled) targetObject.SendMessage(messageName);
		pressed = false;
	}
}

namespace tk2dRuntime.TileMap { }
