/*
 * Cycles an NGUI sprite through the named frames at mFPS, optionally snapping its size; without
 * mLoop it stops on wrapping to index 0, leaving the last frame shown.
 */
using UnityEngine;

public class UIFrameAnimation : MonoBehaviour
{
	public string[]	m_SpriteNameList;	// 图片名数组
	public uint mFPS = 30;
	public bool mLoop = true;
	public bool mSnap = true;
    public UISprite mSprite;
	
	private float	mDelta = 0f;
	private int		mIndex = 0;
	private bool	mActive = true;

    void Update()
	{
        if (mActive && m_SpriteNameList.Length > 1 && Application.isPlaying && mFPS > 0)
		{
            mDelta += RealTime.deltaTime;
			float rate = 1f / (float)mFPS;
			
			if (rate < mDelta)
			{
				// Only one rate is subtracted per Update, so at most one frame advances per call.
				mDelta = (rate > 0f) ? mDelta - rate : 0f;
                if (++mIndex >= m_SpriteNameList.Length)
				{
					mIndex = 0;
					mActive = mLoop;
				}

				if (mActive)
				{
                    mSprite.spriteName = m_SpriteNameList[mIndex];
					if (mSnap) mSprite.MakePixelPerfect();
				}
			}
		}
	}
}
