// Stand-in for the NGUI widget library (not NGUI): UISprite, a widget showing a named sprite of an atlas (kept, not drawn).
using UnityEngine;

public class UISprite : UIBasicSprite
{
	UIAtlas mAtlas;
	string mSpriteName = "";

	public UIAtlas atlas
	{
		get { return mAtlas; }
		set { mAtlas = value; }
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set { mSpriteName = value ?? ""; }
	}

	public UISpriteData GetAtlasSprite()
	{
		return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
	}

	public bool isValid { get { return GetAtlasSprite() != null; } }

	public override Material material
	{
		get { return mAtlas != null ? mAtlas.spriteMaterial : null; }
		set { }
	}

	/// Simple and filled sprites take the pixel size of their atlas sprite.
	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		if (mType != Type.Simple && mType != Type.Filled) return;
		UISpriteData sd = GetAtlasSprite();
		if (sd == null || sd.width <= 0 || sd.height <= 0) return;
		width = sd.width;
		height = sd.height;
	}
}
