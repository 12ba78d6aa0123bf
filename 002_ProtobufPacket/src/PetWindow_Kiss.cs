/*
 * Drives the pet panel's feeding page. It shows the selected fellow's close level, progress toward
 * the next level, skill rate now and next, remaining feed times and a rotatable model. The player
 * taps one of three choices: OnClickClose sends the choice and locks input, and
 * HandleCloseResultPacket shows the outcome on the result sprites and plays an animation and an
 * emoji. SetState, with timers run by FixedUpdate, gates input: Feedable accepts a choice,
 * UnFeedable lasts 0.5 s after sending, Result shows the sprites for 2 s, and both return to
 * Feedable. A static instance set in Awake and cleared in OnDestroy lets other code reach the open
 * page.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class PetWindow_Kiss : MonoBehaviour {

    /// <summary>
    /// Feedable accepts choices with result sprites hidden, UnFeedable is the wait after a send,
    /// and Result shows the sprites.
    /// </summary>
    public enum State
    {
        Feedable,
        UnFeedable,
        Result
    }

    public static string FAKEOBJ_NAME = "petkiss_fakeobj";

    public UILabel m_CurSkillRate;
    public UILabel m_CloseValue;
    public UIProgressBar m_CloseBar;
    public UILabel m_LeftFoodTimes;
    public UISprite[] m_FoodResult;
    public PetCloseLevel m_CloseLevel;
    public SpinWithMouse m_FakeObjSpin;
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;

    public UISprite m_EmojiSprite;
    public GameObject m_EmojiObject;

    /// <summary>
    /// Seconds left on the Result display, counted down only while in Result.
    /// </summary>
    float m_ResultTimeInterval;
    /// <summary>
    /// Seconds left on the post-send lock, counted down only while in UnFeedable.
    /// </summary>
    float m_UnFeedableTimeInterval;

    State m_CurState;
    Fellow m_CurFellow;
    Obj_Fake m_FakeObj;

    /// <summary>
    /// Seconds until the emoji hides, counted down in every state.
    /// </summary>
    float m_EmojiTimeInterval;

    private static PetWindow_Kiss m_Instance;
    public static PetWindow_Kiss Instance()
    {
        return m_Instance;
    }
    void Awake()
    {
        m_Instance = this;
    }

    void OnEnable()
    {
        UpdateFellowData();
        UpdateCloseTimes();
        PetController.delFellowClick += UpdateFellowData;
    }

    void OnDisable()
    {
        ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
        PetController.delFellowClick -= UpdateFellowData;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Each state timer ticks by the fixed step only while its state is current, and a timer left
    /// positive after a state change is ignored. If the result arrives 0.2 s after sending, the
    /// state becomes Result and the remaining 0.3 s of the lock no longer counts.
    /// </summary>
    void FixedUpdate()
    {
        if (m_CurState == State.Result && m_ResultTimeInterval > 0.0f)
        {
            m_ResultTimeInterval -= Time.fixedDeltaTime;
            if (m_ResultTimeInterval <= 0.0f)
            {
                SetState(State.Feedable);
            }
        }

        if (m_CurState == State.UnFeedable && m_UnFeedableTimeInterval > 0.0f)
        {
            m_UnFeedableTimeInterval -= Time.fixedDeltaTime;
            if (m_UnFeedableTimeInterval <= 0.0f)
            {
                SetState(State.Feedable);
            }
        }

        if(m_EmojiTimeInterval > 0.0f)
        {
            m_EmojiTimeInterval -= Time.fixedDeltaTime;
            if(m_EmojiTimeInterval <= 0.0f)
            {
                m_EmojiObject.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Every state change sets the result sprites' visibility. Entering UnFeedable or Result also
    /// restarts that state's timer, so a second SetState(Result) extends the display to a full 2 s
    /// again.
    /// </summary>
    public void SetState(State newState)
    {
        m_CurState = newState;

        switch (m_CurState)
        {
            case State.Feedable:
                {
                    for (int i = 0; i < m_FoodResult.Length; i++)
                    {
                        if (m_FoodResult[i] != null)
                        {
                            m_FoodResult[i].gameObject.SetActive(false);
                        }
                    }
                }
                break;
            case State.UnFeedable:
                {
                    for (int i = 0; i < m_FoodResult.Length; i++)
                    {
                        if (m_FoodResult[i] != null)
                        {
                            m_FoodResult[i].gameObject.SetActive(false);
                        }
                    }
                    m_UnFeedableTimeInterval = 0.5f;
                }
                break;
            case State.Result:
                {
                    for (int i = 0; i < m_FoodResult.Length; i++)
                    {
                        if (m_FoodResult[i] != null)
                        {
                            m_FoodResult[i].gameObject.SetActive(true);
                        }
                    }
                    m_ResultTimeInterval = 2.0f;
                }
                break;           
        }

    }

    /// <summary>
    /// Progress is shown relative to the current level: close value minus the current level's
    /// threshold, over the gap to the next threshold. Thresholds 100 and 250 with a close value of
    /// 160 give 60/150 and a bar at 0.4.
    /// </summary>
    public void UpdateFellowData()
    {
        if (PetController.Instance() != null)
        {
            Fellow fellow = PetController.Instance().m_CurSelectFellow;
            if (fellow != null)
            {
                m_CurFellow = fellow;
                int cur_level = fellow.GetCloseLevel();
                int next_level = fellow.GetNextCloseLevel();

                float cur_rate = fellow.GetSKillRateByCloseLevel(cur_level);
                float next_rate = fellow.GetSKillRateByCloseLevel(next_level);
                int curCloseValue = fellow.CloseValue;
                int next_closeValue = fellow.GetCloseValueByCloseLevel(next_level);
                int cur_closeValue = fellow.GetCloseValueByCloseLevel(cur_level);

                int curDiffCloseValue = curCloseValue - cur_closeValue;
                int totalDiffCloseValue = next_closeValue - cur_closeValue;

                // When there is no next level (next equals current), both numbers become the width
                // of the last level's band, so the text reads, say, 150/150 and the bar is full.
                if (next_level == cur_level)
                {
                    int pre_closeValue = fellow.GetCloseValueByCloseLevel(cur_level - 1);
                    curDiffCloseValue = cur_closeValue - pre_closeValue;
                    totalDiffCloseValue = cur_closeValue - pre_closeValue;
                }                   

                m_CurSkillRate.text = StrDictionary.GetClientDictionaryString("#{864}", cur_rate * 100, next_rate * 100);
                m_CloseValue.text = string.Format("{0}/{1}", curDiffCloseValue, totalDiffCloseValue);
                // A zero gap leaves the bar at its previous value instead of dividing by zero.
                if (totalDiffCloseValue != 0)
                {
                    m_CloseBar.value = (float)(curDiffCloseValue) / (float)totalDiffCloseValue;
                }

                m_CloseLevel.SetCloseLevel(cur_level);
                UpdateFakeObj(fellow);
            }
            else
            {
                m_CurSkillRate.text = string.Empty;
                m_CloseValue.text = string.Empty;
                m_CloseBar.value = 0;
                m_CloseLevel.SetCloseLevel(0);
                ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
            }
        }

        // Runs even with no PetController or no fellow, so any refresh re-enables choices and
        // hides the result sprites.
        SetState(State.Feedable);
    }

    public void UpdateFakeObj(Fellow fellow)
    {
        if (fellow == null)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        int fakeobjId = fellow.GetFakeObjId();
        // Unlike the common page, the existing model is kept when the fake object id matches,
        // avoiding a rebuild on every refresh.
        if (m_FakeObj != null && fakeobjId == m_FakeObj.FakeObjId)
        {
            return;
        }

        ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
                
        AvatarLoadInfo load = new AvatarLoadInfo();
        load.m_BodyId = Fellow.GetFellowModleId(fellow.DataId, fellow.StarLevel);
        m_FakeObj = ObjManager.CreateFakeObj(fakeobjId, load, -1, FAKEOBJ_NAME);


        if (m_FakeObj != null)
        {
            m_FakeObjSpin.target = m_FakeObj.transform;
            GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
        }
    }

    public void UpdateCloseTimes()
    {
        // Remaining feed times come from the player data pool; in this class this runs from
        // OnEnable.
        m_LeftFoodTimes.text = StrDictionary.GetClientDictionaryString("#{868}", GameManager.PlayerDataPool.FellowCloseItemLeftTimes);
    }

    /// <summary>
    /// Applies a feed result only if it belongs to the fellow currently shown and its choice is 0
    /// to 2; other packets are dropped without changing state.
    /// </summary>
    public void HandleCloseResultPacket(ProtobufPacket.GC_CLOSE_FELLOW_RET packet)
    {
        if (packet == null)
        {
            return;
        }

        if (m_CurFellow != null && m_CurFellow.Guid == packet.fellowguid)
        {
            int result = packet.result;
            int choose = packet.choose;
            if (choose < 0 || choose >= 3)
            {
                return;
            }
            // For result 15 the chosen slot shows +15 and every other slot +9, with animation 91
            // and the aj1 emoji.
            if (result == 15)
            {
                //largest
                for (int i = 0; i < m_FoodResult.Length; i++)
                {
                    if (i == choose)
                    {
                        m_FoodResult[i].spriteName = "+15";
                    }
                    else
                    {
                        m_FoodResult[i].spriteName = "+9";
                    }
                }

                if (m_FakeObj != null)
                {
                    m_FakeObj.PlayAnimation(91);
                }
                m_EmojiSprite.spriteName = "aj1";
                
            }
            else //common
            {
                // For any other result the chosen slot shows +9 and one other slot, picked at
                // random, shows +15. Random.Range with ints excludes the upper bound, so index is
                // 0 or 1 and drops by one per unchosen slot. With choose 1 and index 1, slot 0
                // gets +9 (index becomes 0) and slot 2 gets +15.
                int index = Random.Range(0, 2);
                for (int i = 0; i < m_FoodResult.Length; i++)
                {
                    if (i == choose)
                    {
                        m_FoodResult[i].spriteName = "+9";
                    }
                    else
                    {
                        if (index == 0)
                        {
                            m_FoodResult[i].spriteName = "+15";
                        }
                        else
                        {
                            m_FoodResult[i].spriteName = "+9";
                        }
                        index--;
                    }
                }

                if (m_FakeObj != null)
                {
                    m_FakeObj.PlayAnimation(90);
                }
                m_EmojiSprite.spriteName = "ac1";
            }

            // The timers start after the sprite names are set, so Result shows the new names for 2
            // s and the emoji stays for 1.5 s.
            SetState(State.Result);
            m_EmojiObject.gameObject.SetActive(true);
            m_EmojiTimeInterval = 1.5f;
        }
    }


    #region 


    /// <summary>
    /// Fixed-index wrappers, so each of the three buttons can call OnClickClose with its own
    /// choice.
    /// </summary>
    public void OnClickClose0()
    {
        OnClickClose(0);
    }

    public void OnClickClose1()
    {
        OnClickClose(1);
    }

    public void OnClickClose2()
    {
        OnClickClose(2);
    }

    /// <summary>
    /// Ignored unless Feedable, so repeat taps during the lock or the result display send nothing.
    /// At or above the maximum close value a notice is shown instead. After sending, the page stays
    /// locked for 0.5 s or until the result arrives.
    /// </summary>
    public void OnClickClose(int choose)
    {
        if (m_CurState != State.Feedable)
        {
            return;
        }
        if (m_CurFellow == null)
        {
            return;
        }

        if (m_CurFellow.CloseValue >= Fellow.GetMaxCloseValue())
        {
            Utils.CentreNotice(1530);
            return;
        }

        CG_CLOSE_FELLOW_PAK packet = new CG_CLOSE_FELLOW_PAK();
        packet.data.fellowguid = m_CurFellow.Guid;
        packet.data.choose = choose;
        packet.SendPacket();

        SetState(State.UnFeedable);
    }

    public void OnClickBuy()
    {
        // The message gets 10 and the stored buy-time count; the same 10 is the YuanBao balance
        // that OnClickBuyOK requires.
        int CommonData = PlayerCommonData.GetCommonData(COMMONDATA.CD_FELLOWKISS_BUY_TIME);
        string strPotential = StrDictionary.GetClientDictionaryString("#{1291}", 10, CommonData);
        MessageBoxController.OpenOKCancelBox(strPotential, string.Empty, OnClickBuyOK, null);
    }

    public void OnClickBuyOK()
    {
        // Below 10 YuanBao a box offers to open shopping mall page 2; otherwise the buy request is
        // sent with no data fields set.
        if (GameManager.PlayerDataPool.GetMoney_YuanBao() < 10)
        {
            MessageBoxController.OpenOKCancelBox(3683,
                                                                        -1,
                                                                        delegate { ShoppingMallController.OpenShoppingMall(2); });
        }
        else
        {
            CG_BUY_FELLOW_CLOSE_TIMES_PAK packet1 = new CG_BUY_FELLOW_CLOSE_TIMES_PAK();
            packet1.SendPacket();
        }

    }

    public void OnClickOpenDesc()
    {
        if (PetController.Instance() != null)
        {
            PetController.Instance().ShowExplain(StrDictionary.GetClientDictionaryString("#{867}"), StrDictionary.GetClientDictionaryString("#{863}"));
        }
    }

    public void OnClickFakeObj()
    {
        if (m_FakeObj != null)
        {
            m_FakeObj.PlayAnimation(91);
        }
    }
    #endregion
}
