/*
 * Shows one tool row in the refine tool picker and lets the player hold plus or minus to change
 * how many of that tool to add. InitInfo binds the row to a shared ToolItemData and to the viewer.
 * The press handlers only set flags, and a repeating SlowUpdate applies one step per tick while a
 * button is held. Each step reports back to the viewer through SelectToolCallBack.
 */
using UnityEngine;
using Games.GlobeDefine;

public class ForRefineToolItem : MonoBehaviour {

	public UILabel m_EquipName = null;
	public UISprite m_Icon = null;
	public UISprite m_Quality = null;
	public UILabel m_LeftCount = null;
	public GameObject m_Bind = null;
	public UILabel m_CurCount = null;
	private ForRefineViewer.ToolItemData mToolData = null;
	private ForRefineViewer m_Viewer = null;
	private bool mIsGray = false;
	private bool mIsAdd = false;
	private bool mIsDec = false;

	public ForRefineViewer.ToolItemData ToolData
	{
		get{ return mToolData;}
	}
	public void SetGray(bool val)
	{
		mIsGray = val;
	}
	void Start()
	{
		// Starts at once and repeats every 0.1 seconds, so a held button changes the count about
		// ten times per second.
		InvokeRepeating("SlowUpdate",0.0f,0.1f);
	}
	void OnDestroy()
	{
		CancelInvoke("SlowUpdate");
		mIsAdd = false;
		mIsDec = false;
	}
	public void InitInfo(ForRefineViewer.ToolItemData tool,ForRefineViewer ins,bool isGray)
	{
		mToolData = tool;
		m_Viewer = ins;
		if( null != mToolData)
		{
			m_EquipName.text = mToolData.Tool.GetName();
			mToolData.Tool.SetIcon(m_Icon);
			m_Quality.spriteName = mToolData.Tool.GetColorStr();
			if( mToolData.Tool.Bind)
			{
				m_Bind.SetActive(true);
			}
			else
			{
				m_Bind.SetActive(false);
			}
			// Remaining amount is the stack minus what earlier confirmations already put into
			// slots, clamped at zero for display.
			int leftCount = mToolData.Tool.StackCount - mToolData.SelectCount;
			if( leftCount < 0)
			{
				leftCount = 0;
			}
			m_LeftCount.text = leftCount.ToString();
		}
		m_CurCount.text = mToolData.CurCount.ToString();
		mIsGray = isGray;
		Utils.FadeToGray(mIsGray,gameObject);
	}

	void SlowUpdate()
	{
		if( mIsAdd)
		{
			AddClick();
		}
		if( mIsDec)
		{
			DecClick();
		}
	}
	public void OnAddPress()
	{
		if(mIsGray)
		{
			return;
		}
		mIsAdd = true;
	}
	public void OnAddRelease()
	{
		mIsAdd = false;
	}
	private void AddClick()
	{
		if(mIsGray)
		{
			return;
		}
		int leftCount = mToolData.Tool.StackCount - mToolData.SelectCount;
		// Caps pending plus committed at the stack size; e.g. stack 5 with 2 already selected
		// stops the count at 3.
		if( mToolData.CurCount < leftCount)
		{
			mToolData.CurCount ++;
			m_CurCount.text = mToolData.CurCount.ToString();
			if( null != m_Viewer)
			{
				m_Viewer.SelectToolCallBack(mToolData.CurCount>0,mToolData.Tool.Guid);
			}
		}
	}
	public void OnDecPress()
	{
		if(mIsGray)
		{
			return;
		}
		mIsDec = true;
	}
	public void OnDecRelease()
	{
		mIsDec = false;
	}
	private void DecClick()
	{
		if(mIsGray)
		{
			return;
		}
		// Decreasing from zero wraps to the full remaining amount (stack 5, selected 2 jumps to
		// 3); the clamp below keeps it at zero when nothing remains.
		if( mToolData.CurCount <= 0)
		{
			mToolData.CurCount = mToolData.Tool.StackCount-mToolData.SelectCount;
		}
		else
		{
			mToolData.CurCount --;
		}
		if( mToolData.CurCount <= 0)
		{
			mToolData.CurCount = 0;
		}
		m_CurCount.text = mToolData.CurCount.ToString();
		if( null != m_Viewer)
		{
			m_Viewer.SelectToolCallBack(mToolData.CurCount>0,mToolData.Tool.Guid);
		}
	}
}
