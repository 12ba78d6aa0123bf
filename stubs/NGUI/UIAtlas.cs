// Stand-in for the NGUI widget library (not NGUI): UIAtlas, a named list of sprites (no texture is packed or drawn).
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	public List<UISpriteData> spriteList = new List<UISpriteData>();
	public Material spriteMaterial;

	public UISpriteData GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		foreach (UISpriteData sd in spriteList)
			if (sd != null && sd.name == name) return sd;
		return null;
	}

	/// Names of every sprite, in atlas order.
	public List<string> GetListOfSprites()
	{
		List<string> list = new List<string>();
		foreach (UISpriteData sd in spriteList) if (sd != null) list.Add(sd.name);
		return list;
	}

	/// Names of the sprites whose name contains 'match'.
	public List<string> GetListOfSprites(string match)
	{
		if (string.IsNullOrEmpty(match)) return GetListOfSprites();
		List<string> list = new List<string>();
		foreach (UISpriteData sd in spriteList)
			if (sd != null && sd.name.IndexOf(match, System.StringComparison.OrdinalIgnoreCase) >= 0) list.Add(sd.name);
		return list;
	}
}
