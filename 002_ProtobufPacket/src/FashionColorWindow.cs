/*
 * Drives the dyeing window for one fashion item. Show stores the fashion id and color index,
 * resets the dye button, sets the icon and builds the color buttons, which selects the color and
 * fills in its material requirements. Confirming checks ownership and materials and asks first
 * when that color is already owned. It then starts a frame-driven run where the progress bars fill
 * over about 30 seconds while the button text scrolls between two labels. Only when every bar is
 * full is the dye request sent and the button reset. The static instance and the backpack-change
 * subscription exist only while the window is enabled.
 */
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class FashionColorWindow : MonoBehaviour
{
    public UISprite m_ChooseFashionPic;                     // 选中的时装图片
	public List<FashionColorBtn> m_ColorBtnList;            // 所有颜色按钮
    public UIGrid m_ColorGrid;                              // 颜色Grid

    public List<UISprite> m_MaterialPic;                    // 材料图片
    public List<UISprite> m_MaterialColor;                  // 材料颜色
    public List<UILabel> m_MaterialLabel;                   // 材料标签

    public UILabel m_ColorOKBtnLabel1;                      // 染色一号标签
    public UILabel m_ColorOKBtnLabel2;                      // 染色二号标签

    public List<UISprite> m_ColorProgress;                  // 染色进度条
    public UIButton m_ColorOKBtn;                           // 染色按钮

    //染色动画参数
    const int ColorTime = 30;                           // 变色时间

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null while the window is
    /// hidden.
    /// </summary>
    static FashionColorWindow m_Instance = null;        // 单实例
	int m_ChooseFashionId = -1;                         // 选中的时装Id
    int m_ChooseColorIndex = -1;                        // 选中的颜色Index

    bool m_ColorProgressAnim = false;                   // 染色进度条动画
    /// <summary>
    /// The two labels trade roles: the current one sits at the show position, and the ready one
    /// waits 30 units below for new text.
    /// </summary>
    UILabel m_ColorOKBtnLabel_Cur = null;               // 以展现的标签
    UILabel m_ColorOKBtnLabel_Ready = null;             // 准备展现的标签
    bool m_ColorOKBtnLabelAnim = false;                 // 切换标签动画
    /// <summary>
    /// True from the start of a dye until RecoverColor; while set, choosing another color is
    /// refused.
    /// </summary>
    bool m_ColorAnim = false;                           // 染色动画

    static Vector3 ColorOKBtnLabelPos_Show = new Vector3(0f, 0f, 0f);
    static Vector3 ColorOKBtnLabelPos_Ready = new Vector3(0f, -30f, 0f);

    public static FashionColorWindow Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;

        // Paired with the removal in OnDisable, so the handler is registered once per enabled
        // period and material counts refresh as the backpack changes.
        PlayerData.delegateBackPackItemChanged += InitMaterial;
    }

    void OnDisable()
    {
        // Clearing the flags here means closing the window mid-dye stops the run without sending
        // the request.
        m_Instance = null;

		m_ChooseFashionId = -1;
        m_ChooseColorIndex = -1;

        m_ColorProgressAnim = false;
        m_ColorOKBtnLabel_Cur = null;
        m_ColorOKBtnLabel_Ready = null;
        m_ColorOKBtnLabelAnim = false;
        m_ColorAnim = false;

        PlayerData.delegateBackPackItemChanged -= InitMaterial;
    }
	
	void Update ()
    {
        //染色进度条动画
        if (m_ColorProgressAnim)
        {
            UpdateColorProgressAnim();
        }

        //切换标签动画
        if(m_ColorOKBtnLabelAnim)
        {
            UpdateColorOKBtnLabelAnim();
        }
	}
    //染色进度条动画
    void UpdateColorProgressAnim()
    {
        if(m_ColorProgress.Count <= 0)
            return;

        // Only the first bar is used for the label thresholds.
        float OldFactor = m_ColorProgress[0].fillAmount;

        for (int i = 0; i < m_ColorProgress.Count; ++i)
        {
            // Adds deltaTime/30 per frame, so a bar fills in 30 seconds at any frame rate; at 60
            // fps each step is about 0.00056, over about 1800 frames.
            m_ColorProgress[i].fillAmount += 1.0f / (ColorTime / Time.deltaTime);
        }

        float NewFactor = m_ColorProgress[0].fillAmount;

        // Each threshold fires once, on the frame the first bar crosses it, and scrolls in the
        // next stage text.
        if(OldFactor < 0.33f && NewFactor >= 0.33f)
        {
            SetColorOKBtnLabel(StrDictionary.GetClientDictionaryString("#{4993}", new object[]{}), true);
        }
        if (OldFactor < 0.66f && NewFactor >= 0.66f)
        {
            SetColorOKBtnLabel(StrDictionary.GetClientDictionaryString("#{4994}", new object[] { }), true);
        }

        //染色进度条播完
        bool AnimFinish = true;
        for (int i = 0; i < m_ColorProgress.Count; ++i)
        {
            if (m_ColorProgress[i].fillAmount < 1.0f)
            {
                AnimFinish = false;

                break;
            }
        }

        if(AnimFinish)
        {
            // The request goes out only here, after the animation, with the chosen fashion id and
            // color index.
            CG_FASHION_COLOR_PAK Pak = new CG_FASHION_COLOR_PAK();
            Pak.data.FashionId = m_ChooseFashionId;
            Pak.data.ColorIndex = m_ChooseColorIndex;
            Pak.SendPacket();

            m_ColorProgressAnim = false;

            // Resets the bars, labels and button so another dye can start.
            RecoverColor();
        }
    }
    //切换标签动画
    void UpdateColorOKBtnLabelAnim()
    {
        //以展现的上移，准备展现的也上移，直到Ready标签到出现的位置
        m_ColorOKBtnLabel_Cur.transform.localPosition += new Vector3(0.0f, 1.0f, 0.0f);
        // Both labels rise 1 unit per frame; the ready one starts 30 below, so the swap comes
        // after 30 frames.
        m_ColorOKBtnLabel_Ready.transform.localPosition += new Vector3(0.0f, 1.0f, 0.0f);

        if (m_ColorOKBtnLabel_Ready.transform.localPosition.y >= ColorOKBtnLabelPos_Show.y)
        {
            //交换Label
            UILabel TempLabel = new UILabel();

            TempLabel = m_ColorOKBtnLabel_Cur;
            // After the swap, the label that scrolled up becomes the current one, and the other
            // drops back to the ready position for the next change.
            m_ColorOKBtnLabel_Cur = m_ColorOKBtnLabel_Ready;
            m_ColorOKBtnLabel_Ready = TempLabel;

            m_ColorOKBtnLabel_Cur.transform.localPosition = ColorOKBtnLabelPos_Show;
            m_ColorOKBtnLabel_Ready.transform.localPosition = ColorOKBtnLabelPos_Ready;

            m_ColorOKBtnLabelAnim = false;
        }
    }

    //外部接口
    public void Show(int nFashionId, int nColorIndex)
    {
		// An id missing from the table leaves the window closed and the state unchanged.
		Tab_FashionData fashionData = TableManager.GetFashionDataByID(nFashionId, 0);
		if (fashionData == null)
		{
            return;
		}

		//开启
        gameObject.SetActive(true);

		//属性
		m_ChooseFashionId = nFashionId;
        // Both ids are stored before InitColorBtn, which reads them.
        m_ChooseColorIndex = nColorIndex;

        //染色按钮
        RecoverColor();

		//图片
        Games.Item.Item.SetIcon(m_ChooseFashionPic, fashionData.Atlas, fashionData.Icon);

        //颜色按钮
        InitColorBtn();
    }
	//设置为可以染色的状态
    void RecoverColor()
    {
        //Label
        m_ColorOKBtnLabel_Cur = m_ColorOKBtnLabel1;
        m_ColorOKBtnLabel_Ready = m_ColorOKBtnLabel2;
        m_ColorOKBtnLabel_Cur.transform.localPosition = ColorOKBtnLabelPos_Show;
        m_ColorOKBtnLabel_Ready.transform.localPosition = ColorOKBtnLabelPos_Ready;
        // Set without animation, so the idle text appears at once.
        SetColorOKBtnLabel(StrDictionary.GetClientDictionaryString("#{4991}", new object[] { }), false);

        //PrograssBar
        for(int i = 0; i < m_ColorProgress.Count; ++i)
        {
            m_ColorProgress[i].fillAmount = 0.0f;
        }

        //Button
        m_ColorOKBtn.isEnabled = true;

        //Anim
        m_ColorAnim = false;
}
    //初始化颜色按钮
    void InitColorBtn()
    {
		Tab_FashionData fashionData = TableManager.GetFashionDataByID(m_ChooseFashionId, 0);
		if (fashionData == null)
		{
			return;
		}

		//按钮
        for (int i = 0; i < m_ColorBtnList.Count; ++i)
        {
            // Each button gets its position in the list as its color index.
            m_ColorBtnList[i].Init(m_ChooseFashionId, i, FashionColorBtn.BtnType.Btn_ColorWindow);
        }

		//调整Grid
		m_ColorGrid.Reposition();

        //默认选中的按钮
        HandleColorBtnClick(m_ChooseColorIndex);
    }
    //初始化材料
    //材料栏调动初始化，即时更新
    void InitMaterial()
    {
		Tab_FashionData fashionData = TableManager.GetFashionDataByID(m_ChooseFashionId, 0);
		if (fashionData == null)
		{
			return;
		}

        // GetColorIdbyIndex maps the chosen color slot to a color table row; with no row, the
        // material display is left as it was.
        Tab_FashionColor colorData = TableManager.GetFashionColorByID(fashionData.GetColorIdbyIndex(m_ChooseColorIndex), 0);
		if (colorData == null)
		{
			return;
		}

        // Stops at the smallest of the material count and the two sprite lists, so extra materials
        // get no icon.
        for (int i = 0; i < colorData.getMaterialIdCount() && i < m_MaterialPic.Count && i < m_MaterialColor.Count; ++i)
        {
            Tab_CommonItem itemData = TableManager.GetCommonItemByID(colorData.GetMaterialIdbyIndex(i), 0);
            if (itemData == null)
            {
                continue;
            }

            Games.Item.Item thisItem = new Games.Item.Item();
            thisItem.DataID = colorData.GetMaterialIdbyIndex(i);

            //图片
            Games.Item.Item.SetIcon(m_MaterialPic[i], itemData.Atlas, itemData.Icon);

            //颜色
            m_MaterialColor[i].spriteName = thisItem.GetColorStr();
        }

        for (int i = 0; i < colorData.getMaterialIdCount() && i < colorData.getMaterialCountCount() && i < m_MaterialLabel.Count; ++i)
        {
            Tab_CommonItem itemData = TableManager.GetCommonItemByID(colorData.GetMaterialIdbyIndex(i), 0);
            if (itemData == null)
            {
                continue;
            }

            int Have = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(colorData.GetMaterialIdbyIndex(i));
            int Need = colorData.GetMaterialCountbyIndex(i);
            // NGUI color tags paint the owned count red when short and green otherwise. Example: 2
            // owned of 5 needed gives Name: [FF0000]2[-]/5.
            m_MaterialLabel[i].text = string.Format("{0}: {1}{2}[-]/{3}", itemData.Name, Have < Need ? "[FF0000]" : "[12FF00]", Have, Need);
        }
    }

    //按钮回调
    public void OnColorOKBtnClick()
    {
        // Dyeing is allowed only for a fashion the player owns; otherwise the click does nothing.
        if (!GameManager.PlayerDataPool.FashionInfo.IsHaveFashion(m_ChooseFashionId))
            return;

		Tab_FashionData fashionData = TableManager.GetFashionDataByID(m_ChooseFashionId, 0);
		if (fashionData == null)
		{
			return;
		}

        Tab_FashionColor colorData = TableManager.GetFashionColorByID(fashionData.GetColorIdbyIndex(m_ChooseColorIndex), 0);
		if (colorData == null)
		{
			return;
		}

        //材料不足
        for (int i = 0; i < colorData.getMaterialIdCount(); ++i)
        {
            // Checks every material, not only those with UI slots, and stops at the first shortage
            // with notice 4997.
            if (GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(colorData.GetMaterialIdbyIndex(i)) < colorData.GetMaterialCountbyIndex(i))
            {
                Utils.CentreNotice(4997, false, new object[] { });

                return;
            }
        }
        // Dyeing a color already owned needs confirmation, with ColorOK as the OK callback;
        // otherwise the run starts at once.
        if (GameManager.PlayerDataPool.FashionInfo.IsHaveFashionColor(m_ChooseFashionId, m_ChooseColorIndex))
        {
            //已有相同颜色时装
            MessageBoxController.OpenOKCancelBox(4998,
                                                        -1,
                                                        ColorOK,
                                                        null,
                                                        -1,
                                                        -1,
                                                        MessageBoxController.PASSWORD.INVALID);
        }
        else
        {
            ColorOK();
        }
    }

    void ColorOK()
    {
        // Set first so color changes are refused for the whole run.
        m_ColorAnim = true;

        //按钮
        m_ColorOKBtn.isEnabled = false;

        //进度条
        for (int i = 0; i < m_ColorProgress.Count; ++i)
        {
            m_ColorProgress[i].fillAmount = 0.0f;
        }

        //标签
        string Content = StrDictionary.GetClientDictionaryString("#{4992}", new object[] { });
        SetColorOKBtnLabel(Content, true);

        // Started last, after the bars are zeroed, so Update begins filling from empty.
        m_ColorProgressAnim = true;
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }

    public void HandleColorBtnClick(int nColorIndex)
    {
        //染色动画中不能更换样式
        if (m_ColorAnim)
        {
            //染色中，不能更换样式
            Utils.CentreNotice(7875, false, new object[] { });

            return;
        }

        //按钮选中框切换
        for (int i = 0; i < m_ColorBtnList.Count; ++i)
        {
            // Highlights the button whose ColorIndex matches; with no match none is highlighted,
            // yet the index is still stored.
            m_ColorBtnList[i].UpdateChoose(m_ColorBtnList[i].ColorIndex == nColorIndex);
        }
        m_ChooseColorIndex = nColorIndex;

        //初始化材料
        InitMaterial();
    }
    //设置染色按钮上下显示的字
    void SetColorOKBtnLabel(string content, bool bAnim)
    {
        if (!bAnim)
        {
            m_ColorOKBtnLabel_Cur.text = content;
        }
        else
        {
            // An animated change writes the hidden ready label and lets Update scroll it in; a
            // call during a scroll only replaces the ready text.
            m_ColorOKBtnLabel_Ready.text = content;
            m_ColorOKBtnLabelAnim = true;
        }
    }


    /// <summary>
    /// Rebuilds the buttons and reselects the stored color, which also refreshes the materials.
    /// </summary>
    public void HandleFashionColor()
    {
        //刷新颜色按钮
        InitColorBtn();
    }

	//////////////////////////////////////////
	// 购买染料按钮
	//////////////////////////////////////////
    public void OnMaterialClick_1()
    {
        HandleMaterialClick(0);
    }

	public void OnMaterialClick_2()
    {
        HandleMaterialClick(1);
    }

    public void OnMaterialClick_3()
    {
        HandleMaterialClick(2);
    }

    /// <summary>
    /// Index 0 to 2 comes from the three material buttons and picks that material's shop keywords,
    /// which preload the mall search before it opens.
    /// </summary>
    void HandleMaterialClick(int index)
    {
		Tab_FashionData fashionData = TableManager.GetFashionDataByID(m_ChooseFashionId, 0);
		if (fashionData == null)
		{
			return;
		}

        Tab_FashionColor colorData = TableManager.GetFashionColorByID(fashionData.GetColorIdbyIndex(m_ChooseColorIndex), 0);
		if (colorData == null)
		{
			return;
		}

        string keyWords = colorData.GetBuyKeywordsbyIndex(index);

        //打开商城界面
        YuanBaoShopWindow.SetDefaultSearchWords(keyWords);
        ShoppingMallController.ShowShangCheng();
    }
}
