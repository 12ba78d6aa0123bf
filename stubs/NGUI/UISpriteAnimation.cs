// Stand-in for the NGUI widget library (not NGUI): UISpriteAnimation, steps its sprite through the atlas sprites whose names
// start with namePrefix, framesPerSecond times a second.
using System.Collections.Generic;
using UnityEngine;

public class UISpriteAnimation : MonoBehaviour
{
	public int framesPerSecond = 30;
	public bool loop = true;
	public bool snap = true;

	string mPrefix = "";
	UISprite mSprite;
	float mDelta = 0f;
	int mIndex = 0;
	bool mActive = true;
	List<string> mSpriteNames = new List<string>();

	public string namePrefix
	{
		get { return mPrefix; }
		set
		{
			if (mPrefix == value) return;
			mPrefix = value ?? "";
			RebuildSpriteList();
		}
	}

	public int frames { get { return mSpriteNames.Count; } }
	public bool isPlaying { get { return mActive; } }

	protected virtual void Start() { RebuildSpriteList(); }

	protected virtual void Update()
	{
		if (!mActive || mSpriteNames.Count < 2 || framesPerSecond <= 0) return;
		// Scaled time here; NGUI steps frames by unscaled time by default, so a zero timeScale
		// does not stop it.
		mDelta += Time.deltaTime;
		float rate = 1f / framesPerSecond;
		while (rate < mDelta)
		{
			mDelta = rate > 0f ? mDelta - rate : 0f;
			if (++mIndex >= mSpriteNames.Count)
			{
				mIndex = 0;
				mActive = loop;
			}
			if (mActive) ShowFrame();
		}
	}

	/// The atlas sprites named prefix + something, in name order.
	public void RebuildSpriteList()
	{
		if (mSprite == null) mSprite = GetComponent<UISprite>();
		mSpriteNames.Clear();
		if (mSprite == null || mSprite.atlas == null) return;
		foreach (UISpriteData sd in mSprite.atlas.spriteList)
			if (sd != null && (string.IsNullOrEmpty(mPrefix) || sd.name.StartsWith(mPrefix))) mSpriteNames.Add(sd.name);
		mSpriteNames.Sort(string.CompareOrdinal);
	}

	public void Play() { mActive = true; }
	public void Pause() { mActive = false; }

	public void ResetToBeginning()
	{
		mActive = true;
		mIndex = 0;
		mDelta = 0f;
		ShowFrame();
	}

	void ShowFrame()
	{
		if (mSprite != null && mIndex < mSpriteNames.Count)
		{
			mSprite.spriteName = mSpriteNames[mIndex];
			if (snap) mSprite.MakePixelPerfect();
		}
	}
}
