// Stand-in for the NGUI widget library (not NGUI): UITexture, a widget showing a whole texture (kept, not drawn).
using UnityEngine;

public class UITexture : UIBasicSprite
{
	Texture mTexture;
	Material mMat;
	Rect mRect = new Rect(0f, 0f, 1f, 1f);

	public override Texture mainTexture
	{
		get { return mTexture != null ? mTexture : (mMat != null ? mMat.mainTexture : null); }
		set { mTexture = value; }
	}

	public override Material material
	{
		get { return mMat; }
		set { mMat = value; }
	}

	public Rect uvRect { get { return mRect; } set { mRect = value; } }

	/// Takes the texture's pixel size.
	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		Texture tex = mainTexture;
		if (tex == null || mType == Type.Sliced || mType == Type.Tiled) return;
		int w = tex.width, h = tex.height;
		if (w > 0 && h > 0) { width = w; height = h; }
	}
}
