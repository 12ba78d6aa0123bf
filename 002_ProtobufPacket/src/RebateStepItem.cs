/*
 * Shows one rebate step: its threshold, up to three rewards, a progress bar with text, and a claim
 * button. InitStep resets the row, stores the step index and sets m_CanGet when the given points
 * reach the threshold. OnClickGetBonus sends that index, with the RebateWindow consume and
 * everyday flags, to RebateData.AskForRebateStepBonus, but only while m_CanGet is set. A step
 * already taken shows the finish mark in place of the button.
 */
using Games.Item;
using UnityEngine;

public class RebateStepItem : MonoBehaviour
{
    public GameObject m_FinishMark;

    public UILabel m_StepName;
    public UILabel m_ButtonText;
    public UIButton m_UnfinishButton;

    public KnapsackItem m_ItemA;
    public KnapsackItem m_ItemB;
    public KnapsackItem m_ItemC;

    public UILabel m_ProgressText;
    public UISprite m_ProgressImage;

    public GameObject m_DescObj;
    public UILabel m_Desc;

    /// <summary>
    /// Index sent with the claim request; it is -1 after CleanUp.
    /// </summary>
    private int m_StepIndex = -1;
    private bool m_CanGet = false;

    public void OnClickGetBonus()
    {
        if (m_CanGet)
        {
            RebateData.AskForRebateStepBonus(RebateWindow.IsForConsume, RebateWindow.IsForEveryday, m_StepIndex);
        }
    }

    public void InitStep(int index, RebateData.StepConfigItem config, int leftPoint, bool isHaveGet)
    {
        CleanUp();
        m_StepIndex = index;
        // A non-positive step leaves the row cleared and hidden, which also keeps the division
        // below from using zero.
        if (config.m_Step <= 0)
        {
            return;
        }

        if (RebateWindow.IsForConsume)
        {
            m_StepName.text = StrDictionary.GetClientDictionaryString("#{5530}", config.m_Step);
        }
        else
        {
            m_StepName.text = StrDictionary.GetClientDictionaryString("#{5508}", config.m_Step);
        }
        SetItem(m_ItemA, config.m_IDA, config.m_NumA);
        SetItem(m_ItemB, config.m_IDB, config.m_NumB);
        SetItem(m_ItemC, config.m_IDC, config.m_NumC);

        float fProgress = 0.0f;
        m_CanGet = false;
        // Points above the threshold are clamped in the text: 150 against a step of 100 shows
        // 100/100 and a full bar.
        if (leftPoint >= config.m_Step)
        {
            fProgress = 1.0f;
            m_ProgressText.text = string.Format("{0}/{1}", config.m_Step, config.m_Step);
            m_CanGet = true;
        }
        else
        {
            // For example, 30 points against 100 gives 0.3 and the text 30/100. The bar's width is
            // set by scaling its x axis.
            fProgress = (float)leftPoint / config.m_Step;
            m_ProgressText.text = string.Format("{0}/{1}", leftPoint, config.m_Step);
        }
        m_ProgressImage.gameObject.transform.localScale = new Vector3(fProgress, 1.0f, 1.0f);

        m_FinishMark.SetActive(isHaveGet);
        m_UnfinishButton.gameObject.SetActive(!isHaveGet);
        // While the threshold is not reached, the button stays visible but disabled.
        m_UnfinishButton.isEnabled = m_CanGet;
        m_ButtonText.text = StrDictionary.GetDicByID(5509);

        if (config.m_Rate > 0)
        {
            m_Desc.text = StrDictionary.GetClientDictionaryString("#{7032}", config.m_Rate);
        }
        else
        {
            m_Desc.text = string.Empty;
        }
        // The description block appears only when m_Rate is positive.
        m_DescObj.SetActive(config.m_Rate > 0);
    }

    void CleanUp()
    {
        m_StepIndex = -1;
        m_StepName.text = string.Empty;
        m_ProgressText.text = string.Empty;
        m_ButtonText.text = string.Empty;
        m_ItemA.gameObject.SetActive(false);
        m_ItemB.gameObject.SetActive(false);
        m_ItemC.gameObject.SetActive(false);
        m_FinishMark.SetActive(false);
        m_UnfinishButton.gameObject.SetActive(false);
        m_DescObj.SetActive(false);
        m_Desc.text = string.Empty;
    }

    void SetItem(KnapsackItem item, int id, int num)
    {
        if (item == null || id < 0 || num <= 0)
        {
            return;
        }
        item.gameObject.SetActive(true);
        if (id == 0 || id == 1 || id == 3)
        {
            item.Init_Money(id, num, KnapsackItem.ClickOpenMoneyInfoTips);
        }
        else
        {
            Games.Item.Item bonusItem = new Games.Item.Item();
            bonusItem.DataID = id;
            bonusItem.StackCount = num;
            bonusItem.Bind = true;
            item.Init_Item(bonusItem, KnapsackItem.ClickOpenInfoTips, true, string.Empty, false, false, false);
        }
    }
}
