/*
 * Shows a fellow's current aptitude and growth values next to the values from its last training
 * result, and runs the training flow from button clicks to outgoing packets. UpdateFellowData
 * copies PetController's selected fellow into m_CurFellow and fills the left column.
 * UpdateFellowTrainData then fills the trained column, the differences and the flags, but only
 * while m_CurFellow.Guid equals m_TrainedFellowGuid. HandleTrainPacket stores a
 * GC_TRAIN_FELLOW_RET result in the m_Trained* fields and redraws. The train handlers lead through
 * confirmation and silver checks to CG_TRAIN_FELLOW_PAK, while the apply handlers send
 * CG_APPLY_FELLOW_TRAIN_PAK and drop the stored result.
 */
using UnityEngine;
using Games.Item;

public class PetWindow_Train : MonoBehaviour
{
    #region 成员变量
    //元气或资质      进度条                 数值                     标志
    public UIProgressBar m_DouzhiBar;       public UILabel m_DouzhiLabel;    public UISprite m_DouzhiFlagSprite;
    public UIProgressBar m_JiantiBar;       public UILabel m_JiantiLabel;    public UISprite m_JiantiFlagSprite;
    public UIProgressBar m_ZhongxinBar;     public UILabel m_ZhongxinLabel;  public UISprite m_ZhongxinFlagSprite;
    public UIProgressBar m_LingdongBar;     public UILabel m_LingdongLabel;  public UISprite m_LingdongFlagSprite;
    /// <summary>
    /// Growth has a bar and a label but no flag sprite, both here and in the trained column.
    /// </summary>
    public UIProgressBar m_GrowthBar;       public UILabel m_GrowthLabel;    
    public UILabel m_ItemName;              public UILabel m_ItemNum;
    /// <summary>
    /// m_TrainItem shows the item with data id 15100, and m_ItemNum, m_NeedCoin and m_CurCoin are
    /// filled by UpdateItemData.
    /// </summary>
    public UILabel m_NeedCoin;              public UILabel m_CurCoin;        public KnapsackItem m_TrainItem;
    /// <summary>
    /// ShowTrainData and HideTrainData always set these two to opposite states, and OnClickApply
    /// reads m_TrainData's active state to tell whether a result is on screen.
    /// </summary>
    public GameObject   m_EmptyData;
    public GameObject   m_TrainData;

    /// <summary>
    /// Right column showing the last training result, drawn against the same maxima as the left
    /// column.
    /// </summary>
    public UIProgressBar m_DouzhiBarTrained;    public UILabel m_DouzhiLabelTrained;      public UISprite m_DouzhiFlagSpriteTrained;
    public UIProgressBar m_JiantiBarTrained;    public UILabel m_JiantiLabelTrained;      public UISprite m_JiantiFlagSpriteTrained;
    public UIProgressBar m_ZhongxinBarTrained;  public UILabel m_ZhongxinLabelTrained;    public UISprite m_ZhongxinFlagSpriteTrained;
    public UIProgressBar m_LingdongBarTrained;  public UILabel m_LingdongLabelTrained;    public UISprite m_LingdongFlagSpriteTrained;
    public UIProgressBar m_GrowthBarTrained;    public UILabel m_GrowthLabelTrained;
    /// <summary>
    /// Difference row: trained value minus current value, with the text and arrow sprite taken from
    /// GetFormatInt or GetFormatFloat.
    /// </summary>
    public UILabel m_DouzhiLabelDiff;           public UISprite m_DouzhiSpriteDiff;
    public UILabel m_JiantiLabelDiff;           public UISprite m_JiantiSpriteDiff;
    public UILabel m_ZhongxinLabelDiff;         public UISprite m_ZhongxinSpriteDiff;
    public UILabel m_LingdongLabelDiff;         public UISprite m_LingdongSpriteDiff;
    public UILabel m_GrowthLabelDiff;           public UISprite m_GrowthSpriteDiff;
    /// <summary>
    /// Last training result, written only by HandleTrainPacket; the fellow guid defaults to 0, and
    /// OnClickApplyOK moves it to ulong.MaxValue to drop the result.
    /// </summary>
    private int m_TrainedDouzhiValue = 0;
    private int m_TrainedJiantiValue = 0;
    private int m_TrainedZhongxinValue = 0;
    private int m_TrainedLingdongValue = 0;
    private float m_TrainedGrowthRateValue = 0f;
    private ulong m_TrainedFellowGuid;

    /// <summary>
    /// Holds the last non-null fellow from PetController; when the selection becomes null,
    /// UpdateFellowData clears the bars but leaves this field as it was, so the train and apply
    /// handlers still target that fellow.
    /// </summary>
    private Fellow   m_CurFellow;



    #endregion

    #region  单件模式
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null before the component wakes
    /// or after it is destroyed.
    /// </summary>
    static PetWindow_Train m_Instance = null;

    public static PetWindow_Train Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;

    }
    #endregion


    #region mono
    /// <summary>
    /// Redraws everything before subscribing, so the window is current on first show.
    /// UpdateFellowTrainData runs again here because UpdateFellowData only calls it when a fellow
    /// is selected; this sets the trained panel in every case.
    /// </summary>
    void OnEnable()
    {
        //更新资质信息
        UpdateFellowData();
        UpdateItemData();
        UpdateFellowTrainData();
        PetController.delFellowClick += UpdateFellowData;
        PlayerData.delegateBackPackItemChanged += UpdateItemData;

    }
    /// <summary>
    /// Removes the same handlers so a disabled window is not redrawn by fellow clicks or backpack
    /// changes.
    /// </summary>
    void OnDisable()
    {
        PetController.delFellowClick -= UpdateFellowData;
        PlayerData.delegateBackPackItemChanged -= UpdateItemData;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    #endregion

    #region 更新信息
    /// <summary>
    /// Does nothing when PetController has no instance, which leaves the previous contents on
    /// screen.
    /// </summary>
    public void UpdateFellowData()
    {
        if (PetController.Instance() != null)
        {
            Fellow fellow = PetController.Instance().m_CurSelectFellow;
            if (fellow != null)
            {

                m_CurFellow = fellow;
                // Example: Zizhi_Douzhi 60 with GetMaxDouzhi() 120 gives a bar value of 0.5 and
                // the label "60/120"; the float cast keeps the integer division from truncating to
                // 0.
                m_DouzhiBar.value = (float)fellow.Zizhi_Douzhi / fellow.GetMaxDouzhi();
                m_JiantiBar.value = (float)fellow.Zizhi_Jianti / fellow.GetMaxJianti();
                m_ZhongxinBar.value = (float)fellow.Zizhi_Zhongxin / fellow.GetMaxZhongxin();
                m_LingdongBar.value = (float)fellow.Zizhi_Lingdong / fellow.GetMaxLingdong();
                m_GrowthBar.value = (float)fellow.GrowthRate / fellow.GetMaxGrowth();
                m_DouzhiLabel.text = string.Format("{0}/{1}",fellow.Zizhi_Douzhi,m_CurFellow.GetMaxDouzhi());
                m_JiantiLabel.text = string.Format("{0}/{1}",fellow.Zizhi_Jianti,m_CurFellow.GetMaxJianti());
                m_ZhongxinLabel.text = string.Format("{0}/{1}",fellow.Zizhi_Zhongxin,m_CurFellow.GetMaxZhongxin());
                m_LingdongLabel.text = string.Format("{0}/{1}",fellow.Zizhi_Lingdong,m_CurFellow.GetMaxLingdong());
                m_GrowthLabel.text = string.Format("{0}/{1}",fellow.GrowthRate,m_CurFellow.GetMaxGrowth());
                // Main is tested before assist, so a value that reports both shows the "zhu"
                // sprite; with neither, the flag is hidden.
                if(fellow.IsDouzhiMainAttr())
                {
                    m_DouzhiFlagSprite.spriteName = "zhu";
                    m_DouzhiFlagSprite.gameObject.SetActive(true);
                }
                else if(fellow.IsDouzhiAssistAttr())
                {
                    m_DouzhiFlagSprite.spriteName = "fu";
                    m_DouzhiFlagSprite.gameObject.SetActive(true);
                }
                else
                {
                    m_DouzhiFlagSprite.gameObject.SetActive(false);
                }

                if (fellow.IsJiantiMainAttr())
                {
                    m_JiantiFlagSprite.spriteName = "zhu";
                    m_JiantiFlagSprite.gameObject.SetActive(true);
                }
                else if(fellow.IsJiantiAssistAttr())
                {
                    m_JiantiFlagSprite.spriteName = "fu";
                    m_JiantiFlagSprite.gameObject.SetActive(true);
                }
                else
                {
                    m_JiantiFlagSprite.gameObject.SetActive(false);
                }

                if (fellow.IsZhongxinMainAttr())
                {
                    m_ZhongxinFlagSprite.spriteName = "zhu";
                    m_ZhongxinFlagSprite.gameObject.SetActive(true);
                }
                else if(fellow.IsZhongxinAssistAttr())
                {
                    m_ZhongxinFlagSprite.spriteName = "fu";
                    m_ZhongxinFlagSprite.gameObject.SetActive(true);
                }
                else
                {
                    m_ZhongxinFlagSprite.gameObject.SetActive(false);
                }

                if (fellow.IsLingdongMainAttr())
                {
                    m_LingdongFlagSprite.spriteName = "zhu";
                    m_LingdongFlagSprite.gameObject.SetActive(true);
                }
                else if(fellow.IsLingdongAssistAttr())
                {
                    m_LingdongFlagSprite.spriteName = "fu";
                    m_LingdongFlagSprite.gameObject.SetActive(true);
                }
                else
                {
                    m_LingdongFlagSprite.gameObject.SetActive(false);
                }


                // Redraws the trained column against the newly selected fellow, which hides it
                // when the stored result belongs to a different fellow.
                UpdateFellowTrainData();
			}
            
            else
            {
                // With no fellow selected, only the left column's bars and labels are emptied; the
                // flags and m_CurFellow keep their previous state.
                m_DouzhiBar.value = 0;
                m_JiantiBar.value = 0;
                m_ZhongxinBar.value = 0;
                m_LingdongBar.value = 0;
                m_GrowthBar.value = 0;
                m_DouzhiLabel.text = string.Empty;
                m_JiantiLabel.text = string.Empty;
                m_ZhongxinLabel.text = string.Empty ;
                m_LingdongLabel.text = string.Empty;
                m_GrowthLabel.text = string.Empty;
                
            }
        }
    }

  
    /// <summary>
    /// Builds a temporary Item with data id 15100 to draw its icon and name. It shows the backpack
    /// count of that id over 1 and fills the two coin labels from dictionary strings #{833} (given
    /// 200) and #{832} (given the silver currency text). It is subscribed to backpack changes, so
    /// the count follows the inventory.
    /// </summary>
    public void UpdateItemData()
    {
        Item item = new Item();
        
        if (item != null)
        {
            item.DataID = 15100;
            m_TrainItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false, string.Empty);
            m_ItemName.text = item.GetName();
            m_ItemNum.text = string.Format("{0}/{1}", GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(15100),1);
            m_NeedCoin.text = StrDictionary.GetClientDictionaryString("#{833}", 200);
            m_CurCoin.text = StrDictionary.GetClientDictionaryString("#{832}",Utils.GetCurrencyStringForShow(Games.GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN));
        }

    }
    #endregion

    #region 培养信息
    /// <summary>
    /// Shows the trained column only when the stored result belongs to m_CurFellow; in every other
    /// case, including when no fellow is set, it shows the empty placeholder instead.
    /// </summary>
    public void UpdateFellowTrainData()
    {
        if (m_CurFellow != null)
        {
            if(m_CurFellow.Guid == m_TrainedFellowGuid)
            {
                ShowTrainData();
                m_DouzhiBarTrained.value = (float)m_TrainedDouzhiValue / m_CurFellow.GetMaxDouzhi();
                m_JiantiBarTrained.value = (float)m_TrainedJiantiValue / m_CurFellow.GetMaxJianti();
                m_ZhongxinBarTrained.value = (float)m_TrainedZhongxinValue / m_CurFellow.GetMaxZhongxin();
                m_LingdongBarTrained.value = (float)m_TrainedLingdongValue / m_CurFellow.GetMaxLingdong();
                m_GrowthBarTrained.value = (float)m_TrainedGrowthRateValue / m_CurFellow.GetMaxGrowth();
                m_DouzhiLabelTrained.text = string.Format("{0}/{1}", m_TrainedDouzhiValue, m_CurFellow.GetMaxDouzhi());
                m_JiantiLabelTrained.text = string.Format("{0}/{1}", m_TrainedJiantiValue, m_CurFellow.GetMaxJianti());
                m_ZhongxinLabelTrained.text = string.Format("{0}/{1}", m_TrainedZhongxinValue, m_CurFellow.GetMaxZhongxin());
                m_LingdongLabelTrained.text = string.Format("{0}/{1}", m_TrainedLingdongValue, m_CurFellow.GetMaxLingdong());
                m_GrowthLabelTrained.text = string.Format("{0}/{1}", m_TrainedGrowthRateValue, m_CurFellow.GetMaxGrowth());
               
                string str;
                string ssp;
                // Example: trained 120 against current 100 gives a delta of 20, shown as "+20"
                // with the "rise" sprite; trained 95 gives -5 and "decline".
                GetFormatInt(m_TrainedDouzhiValue - m_CurFellow.Zizhi_Douzhi, out str, out ssp);
                m_DouzhiLabelDiff.text = str;
                m_DouzhiSpriteDiff.spriteName = ssp;
                GetFormatInt(m_TrainedJiantiValue - m_CurFellow.Zizhi_Jianti, out str, out ssp);
                m_JiantiLabelDiff.text = str;
                m_JiantiSpriteDiff.spriteName = ssp;
                GetFormatInt(m_TrainedZhongxinValue - m_CurFellow.Zizhi_Zhongxin, out str, out ssp);
                m_ZhongxinLabelDiff.text = str;
                m_ZhongxinSpriteDiff.spriteName = ssp;
                GetFormatInt(m_TrainedLingdongValue - m_CurFellow.Zizhi_Lingdong, out str, out ssp);
                m_LingdongLabelDiff.text = str;
                m_LingdongSpriteDiff.spriteName = ssp;
                // Growth is a float, so its difference goes through GetFormatFloat, which shows
                // three decimals.
                GetFormatFloat(m_TrainedGrowthRateValue - m_CurFellow.GrowthRate, out str, out ssp);
                m_GrowthLabelDiff.text = str;
                m_GrowthSpriteDiff.spriteName = ssp;

                // The flags use the same main-before-assist checks as UpdateFellowData and read
                // them from the current fellow.
                if (m_CurFellow.IsDouzhiMainAttr())
                {
                    m_DouzhiFlagSpriteTrained.spriteName = "zhu";
                    m_DouzhiFlagSpriteTrained.gameObject.SetActive(true);
                }
                else if(m_CurFellow.IsDouzhiAssistAttr())
                {
                    m_DouzhiFlagSpriteTrained.spriteName = "fu";
                    m_DouzhiFlagSpriteTrained.gameObject.SetActive(true);
                }
                else
                {
                    m_DouzhiFlagSpriteTrained.gameObject.SetActive(false);
                }

                if (m_CurFellow.IsJiantiMainAttr())
                {
                    m_JiantiFlagSpriteTrained.spriteName = "zhu";
                    m_JiantiFlagSpriteTrained.gameObject.SetActive(true);
                }
                else if(m_CurFellow.IsJiantiAssistAttr())
                {
                    m_JiantiFlagSpriteTrained.spriteName = "fu";
                    m_JiantiFlagSpriteTrained.gameObject.SetActive(true);
                }
                else
                {
                    m_JiantiFlagSpriteTrained.gameObject.SetActive(false);
                }

                if (m_CurFellow.IsZhongxinMainAttr())
                {
                    m_ZhongxinFlagSpriteTrained.spriteName = "zhu";
                    m_ZhongxinFlagSpriteTrained.gameObject.SetActive(true);
                }
                else if(m_CurFellow.IsZhongxinAssistAttr())
                {
                    m_ZhongxinFlagSpriteTrained.spriteName = "fu";
                    m_ZhongxinFlagSpriteTrained.gameObject.SetActive(true);
                }
                else
                {
                    m_ZhongxinFlagSpriteTrained.gameObject.SetActive(false);
                }

                if (m_CurFellow.IsLingdongMainAttr())
                {
                    m_LingdongFlagSpriteTrained.spriteName = "zhu";
                    m_LingdongFlagSpriteTrained.gameObject.SetActive(true);
                }
                else if(m_CurFellow.IsLingdongAssistAttr())
                {
                    m_LingdongFlagSpriteTrained.spriteName = "fu";
                        m_LingdongFlagSpriteTrained.gameObject.SetActive(true);
                }
                else
                {
                    m_LingdongFlagSpriteTrained.gameObject.SetActive(false);
                }
               

            }
            
            else
            {
                HideTrainData();
                
            }
        }
        else
        {
            HideTrainData();
        }
    }
    public void HideTrainData()
    {
        m_TrainData.gameObject.SetActive(false);
        m_EmptyData.gameObject.SetActive(true);
    }
    public void ShowTrainData()
    {
        m_TrainData.gameObject.SetActive(true);
        m_EmptyData.gameObject.SetActive(false);
    }
    /// <summary>
    /// Ignores null packets. Otherwise it overwrites the whole stored result, so only one fellow's
    /// result is kept at a time, then redraws; the result is shown only if that fellow is the one
    /// currently selected.
    /// </summary>
    public void HandleTrainPacket(ProtobufPacket.GC_TRAIN_FELLOW_RET packet)
    {
        if (packet != null)
        {
            m_TrainedFellowGuid = packet.fellowguid;
            m_TrainedDouzhiValue = packet.douzhi;
            m_TrainedJiantiValue = packet.jianti;
            m_TrainedZhongxinValue = packet.zhongxin;
            m_TrainedLingdongValue = packet.lingdong;
            m_TrainedGrowthRateValue = packet.growthrate;

            UpdateFellowTrainData();
        }
    }
    #endregion
    #region 按钮处理
    /// <summary>
    /// 点击培养按钮
    /// </summary>
    public void OnClickTrain()
    {
        // Needs a fellow and at least one item with data id 15100 in the backpack; with no such
        // item it shows centre notice 786 and stops.
        if (m_CurFellow == null)
            return;
        if (GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(15100) <= 0)
        {
            Utils.CentreNotice(786);
            return;
        }
        // When a result is stored for this fellow, this picks the trained value of its main
        // attribute, testing douzhi, jianti, zhongxin and lingdong in that order, or 0 when none
        // is main. Example: main is jianti, trained jianti 80 is above GetHighMainZzValue() 70 and
        // trained growth 1.2 is above GetHighGrowthRateValue() 1.1, so message box 5331 opens.
        // That box gets custom button texts and OnClickApply and OnClickTrainOk as its callbacks.
        // If either strict comparison fails, the flow goes straight to the silver check.
        if (m_CurFellow.Guid == m_TrainedFellowGuid)
        {
            int higestValue = 0;
            if (m_CurFellow.IsDouzhiMainAttr())
            {
                higestValue = m_TrainedDouzhiValue;
            }
            else if (m_CurFellow.IsJiantiMainAttr())
            {
                higestValue = m_TrainedJiantiValue;
            }
            else if (m_CurFellow.IsZhongxinMainAttr())
            {
                higestValue = m_TrainedZhongxinValue;
            }
            else if (m_CurFellow.IsLingdongMainAttr())
            {
                higestValue = m_TrainedLingdongValue;
            }

            if (higestValue > m_CurFellow.GetHighMainZzValue() && m_TrainedGrowthRateValue > m_CurFellow.GetHighGrowthRateValue())
            {
                MessageBoxController.SetCustomButtonText(StrDictionary.GetClientDictionaryString("#{881}"), StrDictionary.GetClientDictionaryString("#{5774}"));
                MessageBoxController.OpenOKCancelBox(5331, -1, OnClickApply,OnClickTrainOk);
            }
            else
            {
                MessageBoxController.TryCostSilver(200, OnClickTrainOkOk);
            }
        }
        else
        {
            // No result is stored for this fellow, so no confirmation is shown before the silver
            // check.
            MessageBoxController.TryCostSilver(200, OnClickTrainOkOk);
        }
    }
    /// <summary>
    /// Passes 200 and OnClickTrainOkOk to MessageBoxController.TryCostSilver; it is handed as a
    /// callback to the box opened in OnClickTrain.
    /// </summary>
    public void OnClickTrainOk()
    {
        MessageBoxController.TryCostSilver(200, OnClickTrainOkOk);
    }
    /// <summary>
    /// 点击培养
    /// </summary>
    public void OnClickTrainOkOk()
    {
        // Checks m_CurFellow again because this runs as a callback, then sends CG_TRAIN_FELLOW_PAK
        // carrying only that fellow's guid.
        if (m_CurFellow == null)
            return;
        CG_TRAIN_FELLOW_PAK packet = new CG_TRAIN_FELLOW_PAK()
        {
            data = { 
                fellowguid = m_CurFellow.Guid
            }
        };
        packet.SendPacket();
    }
    /// <summary>
    /// 点击OnClickApply
    /// </summary>
    public void OnClickApply()
    {
        // Needs a fellow and an active trained column, which UpdateFellowTrainData only shows when
        // the stored result matches the current fellow; then it asks for confirmation with message
        // box 882.
        if (m_CurFellow == null)
            return;
        if (!m_TrainData.gameObject.activeSelf)
            return;
		MessageBoxController.OpenOKCancelBox( 882, -1, OnClickApplyOK );
    }
    /// <summary>
    /// Sends CG_APPLY_FELLOW_TRAIN_PAK with no fields set. It then moves the stored guid to
    /// ulong.MaxValue, so no fellow matches unless its Guid is that value, and hides the trained
    /// column; the m_Trained* values remain but are no longer shown.
    /// </summary>
    public void OnClickApplyOK()
    {
        CG_APPLY_FELLOW_TRAIN_PAK packet = new CG_APPLY_FELLOW_TRAIN_PAK();
        packet.SendPacket();

        m_TrainedFellowGuid = ulong.MaxValue;
        HideTrainData();
    }
    /// <summary>
    /// Opens the shop with the name of the item with data id 15100 as the search words. It stores
    /// the train tab and PetController.OpenUIWithTab in static fields, plus the current fellow's
    /// guid, which is left unchanged when there is no fellow.
    /// </summary>
    public void OnClickBuy()
    {
        YuanBaoShopWindow.SetDefaultSearchWords(new Item() { DataID = 15100 }.GetName());
        ShoppingMallController.ShowShangCheng();
        PetController.s_tabpage = PetController.TABPAGE.TRAIN;
        if (m_CurFellow != null)
        {
            PetController.s_selectguid = m_CurFellow.Guid;
        }
        UIManager.m_delAfterStart = PetController.OpenUIWithTab;
    }

    public void OnClickOpenDesc()
    {
        if (PetController.Instance() != null)
        {
            PetController.Instance().ShowExplain(StrDictionary.GetClientDictionaryString("#{1868}"), StrDictionary.GetClientDictionaryString("#{1865}"));
        }    
    }
    #endregion

    #region 格式化
    /// <summary>
    /// Formats a difference for a label. Zero and positive values get a plus sign, the "rise"
    /// sprite and the first colour tag; negative values keep their own minus sign and get the
    /// "decline" sprite and the second colour tag. Both end with the same closing tag. Example: 0
    /// gives "+0" and "rise".
    /// </summary>
    public void GetFormatInt(int delta,out string str,out string sprite)
    {
        if (delta >= 0)
        {
            str = string.Format("[37FF01]+{0}[FFFFFF]", delta);
            sprite = "rise";
        }
        else
        {
            str = string.Format("[E41D1D]{0}[FFFFFF]", delta);
            sprite = "decline";
        }
    }
    /// <summary>
    /// Same rule for floats with N3 formatting, so 0.12345 shows as "+0.123" and -0.05 as "-0.050".
    /// </summary>
    public void GetFormatFloat(float delta, out string str, out string sprite)
    {
        if (delta >= 0)
        {
            str = string.Format("[37FF01]+{0:N3}[FFFFFF]", delta);
            sprite = "rise";
        }
        else
        {
            str = string.Format("[E41D1D]{0:N3}[FFFFFF]", delta);
            sprite = "decline";
        }
    }
    #endregion 

}
