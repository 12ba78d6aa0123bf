/*
 * Runs a four-tile swap puzzle with a time limit and reports completion to mission 2306. Clicking
 * one tile highlights it, and clicking a second swaps their sprites and their entries in
 * m_CurSort. FixedUpdate advances the timer, redraws the countdown and every half second compares
 * m_CurSort with m_RightSort. Solving the puzzle or running out of time both go through
 * FinishZiPai, which puts the tiles in order, plays the finish effect, updates the mission if it
 * is accepted and schedules closing. The window also closes by itself once the game time plus the
 * end interval has passed.
 */
using UnityEngine;
using Games.Mission;
using Games.GlobeDefine;
using ProtoBuf;

public class PinTuBLMM : UIControllerBase<PinTuBLMM>
{
    private const int m_MisID = 2306;
    public const int nMaxButtonNum = 4;
    public float m_GameTime = 2 * 60.0f;    //游戏总时间
    public float m_EndIntervalTime = 5.0f;  //游戏结束间隔时间
    private float m_CurTimeCount = 0.0f;

    public TweenAlpha m_FinishEffect;       //完成时播放的动画
    public GameObject m_FinishSprite;       //完成的图片
    private float m_CheckFinishTime = 0.5f; //检查间隔
    private float m_CurCheckTimeCount = 0.0f;   //当前的计时
    private bool m_bFinishFlag = false;

     //左上角显示时间的Label
    public UILabel m_TimeCountText;
    private float m_TipTimeCount = 0.0f;    //提示时间计时
    

    public UISprite[] m_NormalSprit = new UISprite[nMaxButtonNum];    //每个自牌的Normal,AutoAtlas
    public UISprite[] m_AcitiveSprit = new UISprite[nMaxButtonNum];   //每个自牌的Active,AutoAtlas

    /// <summary>
    /// Tile i is in place when m_CurSort[i] equals i; the start order {3,0,1,2} is set only here,
    /// and Init does not reset it.
    /// </summary>
    private int[] m_RightSort = new int[nMaxButtonNum] { 0, 1, 2, 3 };   //正确的排序
    private int[] m_CurSort = new int[nMaxButtonNum] { 3, 0, 1, 2 };      //当前的排序

    /// <summary>
    /// -1 means no tile is highlighted.
    /// </summary>
    private int m_nLastIndex = -1;      //上一次点的位置

    private void Awake()
    {
        SetInstance(this);
    }
    // Use this for initialization
    void Start()
    {
        Init();
    }

    #region 每帧的调用
    /// <summary>
    /// Timeline with the defaults: the puzzle is open up to 120 s, an unsolved puzzle is finished
    /// at 120 s, and the window closes at 125 s. The count keeps rising after an early solve, so
    /// the 125 s close still applies alongside the Invoke scheduled in FinishZiPai.
    /// </summary>
    void FixedUpdate()
    {
        //提示剩余时间
        UpDateTimeCountTip();

        //判断时间限制，如果时间到了则通过相应逻辑进行关闭，时间还没到则进行相应判断以完成游戏
        if (m_CurTimeCount >= m_GameTime + m_EndIntervalTime)
        {
            //已经通过该页面显示了游戏结果了，可以关闭了
            UIManager.CloseUI(UIInfo.PinTuBLMM);
        }
        else if (m_CurTimeCount >= m_GameTime && !m_bFinishFlag)
        {
            //时间到了，直接完成
            FinishZiPai();
        }
        else
        {
            m_CurTimeCount += Time.fixedDeltaTime;
        }

        // Checks run every 0.5 s of fixed time rather than on each tick, and they stop once the
        // puzzle is finished.
        if (!m_bFinishFlag)
        {
            //没完成，进行检查
            if (m_CurCheckTimeCount >= m_CheckFinishTime)
            {
                CheckFinish();
                m_CurCheckTimeCount = 0.0f;
            }
            else
            {
                m_CurCheckTimeCount += Time.fixedDeltaTime;
            }
        }
    }
    #endregion

    void OnDestroy()
    {
        SetInstance(null);
    }

    private void Init()
    {
        m_nLastIndex = -1;
        m_CurTimeCount = 0.0f;
        m_CurCheckTimeCount = 0.0f;
        m_bFinishFlag = false;
        if (m_FinishEffect)
        {
            m_FinishEffect.enabled = false;
            m_FinishEffect.ResetToBeginning();
            m_FinishEffect.gameObject.SetActive(false);
        }

        if (m_FinishSprite)
            m_FinishSprite.SetActive(false);

        for (int i = 0; i < nMaxButtonNum; ++i)
        {
            if (m_AcitiveSprit[i])
                m_AcitiveSprit[i].gameObject.SetActive(false);
        }

        if (m_TimeCountText)
            m_TimeCountText.text = string.Empty;
    }

    //完成检查
    void CheckFinish()
    {
        if (m_bFinishFlag)
        {
            return;
        }

        if (IsInRightSort())
        {
            FinishZiPai();
        }
    }

    //是否已经排序正确
    bool IsInRightSort()
    {
        for (int i = 0; i < nMaxButtonNum; ++i)
        {
            if (m_CurSort[i] != m_RightSort[i])
            {
                return false;
            }
        }
        return true;       
    }

    private void OnButtonOKClick()
    {
        if (m_bFinishFlag)
        {
            //如果成功了，则点OK关闭这个界面
            UIManager.CloseUI(UIInfo.PinTuBLMM);
        }
    }

    //点按钮的响应函数
    public void OnButtonClick(GameObject gObj)
    {
        if (gObj == null)
            return;
        if (m_bFinishFlag)
        {
            //完成时按钮点击失效
            return;
        }

        int nIndex = -1;
        // The button's GameObject name must be its slot number, 0 to 3; any other name is ignored.
        bool bR = int.TryParse(gObj.name, out nIndex);
        if (bR && nIndex >= 0 && nIndex < nMaxButtonNum)
        {
            if (m_AcitiveSprit[nIndex] == null)
                return;

            // Clicking the highlighted tile again deselects it, a first click highlights a tile,
            // and clicking another tile while one is highlighted swaps the two.
            if (m_nLastIndex == nIndex)
            {
                //重合关闭
                m_nLastIndex = -1;
                m_AcitiveSprit[nIndex].gameObject.SetActive(false);
            }
            else if (m_nLastIndex == -1)
            {
                //没有上一个位置则开启
                m_nLastIndex = nIndex;
                m_AcitiveSprit[nIndex].gameObject.SetActive(true);
            }
            else 
             {
                //1、与上一个交换
                //2、关闭上一个位置
                Swap(m_nLastIndex, nIndex);
            }
        }
    }

    //交换
    void Swap(int nLastIndex, int nCurIndex)
    {
        if (nLastIndex < 0 || nLastIndex >= nMaxButtonNum || nCurIndex < 0 || nCurIndex >= nMaxButtonNum)
        {
            return;
        }

        // Does nothing when any of the four sprites is missing, which leaves the highlight and
        // m_nLastIndex unchanged.
        if (m_NormalSprit[nLastIndex] && m_AcitiveSprit[nLastIndex] && m_NormalSprit[nCurIndex] && m_AcitiveSprit[nCurIndex])
        {
            m_AcitiveSprit[nLastIndex].gameObject.SetActive(false);
            m_AcitiveSprit[nCurIndex].gameObject.SetActive(false);
            string strTemp = m_NormalSprit[nLastIndex].spriteName;
            m_NormalSprit[nLastIndex].spriteName = m_NormalSprit[nCurIndex].spriteName;
            m_NormalSprit[nCurIndex].spriteName = strTemp;
            int nTemp = m_CurSort[nLastIndex];
            m_CurSort[nLastIndex] = m_CurSort[nCurIndex];
            m_CurSort[nCurIndex] = nTemp;
            m_nLastIndex = -1;
        }
    }

    //完成时动画闪一下提示正确
    void FinishBlink()
    {
        if (m_FinishEffect)
        {
            //用Gameobject防止开始时会闪一下。
            m_FinishEffect.gameObject.SetActive(true);
            m_FinishEffect.Play(true);
        }
        if (m_FinishSprite)
            m_FinishSprite.SetActive(true);
    }

    void FinishZiPai()
    {
        // Setting the flag first stops further clicks and checks; the mission is advanced only
        // from the accepted state, by setting parameter 0 to 1 and marking it completed.
        m_bFinishFlag = true;
        SortZiPai();
        //播放动画
        FinishBlink();

        if (MissionManager.IsHaveMis(m_MisID))
        {
            MISSTATE miss = MissionManager.GetMisState(m_MisID);
            if (miss == MISSTATE.MISSTATE_ACCEPTED)
            {
                MissionManager.AskSetMisParam(m_MisID, 0, 1);
                MissionManager.AskSetMisState(m_MisID, MISSTATE.MISSTATE_COMPLETED);
            }
        }

        // OnButtonOKClick closes the window because the flag is now set.
        Invoke("OnButtonOKClick", m_EndIntervalTime);
    }

    //直接排序
    void SortZiPai()
    {
        // Puts every tile in place by swapping. Trace from {3,0,1,2}: i=0 swaps with slot 1 to
        // give {0,3,1,2}, i=1 swaps with slot 2 to give {0,1,3,2}, and i=2 swaps with slot 3 to
        // give {0,1,2,3}.
        for (int i = 0; i < nMaxButtonNum; ++i)
        {
            if (m_CurSort[i] == i)
            {
                continue;
            }
            for (int j = i + 1; j < nMaxButtonNum; ++j)
            {
                if (m_CurSort[j] == i)
                {
                    Swap(i, j);
                }
            }
        }
    }

    void UpDateTimeCountTip()
    {
        // Refreshes the label at most once per accumulated second and stops after the game time.
        // Example: m_CurTimeCount 35.4 leaves 84 whole seconds, shown as "01:24" by writing each
        // digit of the minutes and seconds.
        if (m_CurTimeCount > m_GameTime)
            return;
        if (m_TimeCountText == null)
            return;
        m_TipTimeCount += Time.fixedDeltaTime;
        if (m_TipTimeCount < 1.0f)
            return;

        int nCurSec = (int)(m_GameTime - m_CurTimeCount);
        if (nCurSec >= 0)
        {
            int nMin = nCurSec / 60;
            int nSec = nCurSec % 60;
            m_TimeCountText.text = string.Empty + nMin / 10 + nMin % 10 + ":" + nSec / 10 + nSec % 10;
        }
        m_TipTimeCount = 0.0f;
    }
}
