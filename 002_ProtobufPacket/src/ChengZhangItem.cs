/*
 * Fills one level row of a growth fund list and sends its claim request. `SetData` stores the
 * level for `OnClickButton` and shows the amount from `GetGrowUpValuesA`. It shows the full flag
 * when the `GetGrowUpValues` threshold exceeds that amount. It then sets the claim button from the
 * player's pay-activity data and the main player's level. `OnClickButton` sends a
 * `CG_ASK_PAYACT_PAK` with prize type 3 and that level.
 */
using UnityEngine;

public class ChengZhangItem : MonoBehaviour
{


    public UIButton m_Button;
    public GameObject m_AlreadyFlag;
    public UILabel m_PlayerLevel;
    public UILabel m_YuanBaoNum;
    public UILabel m_ButtonLabel;
    public UISprite m_ButtonBG;
    public GameObject m_FullFlag;
    public UILabel m_FullTips;

    private int m_GrowUpLevel = 0;


    public void SetData(int nLevel)
    {
        m_GrowUpLevel = nLevel;

        m_PlayerLevel.text = StrDictionary.GetClientDictionaryString("#{5458}", nLevel);
        int requiredAmount = 0;
        // A null table or a missing level leaves the amount at 0.
        if (ChengZhangJiJin.GetGrowUpValuesA() != null && ChengZhangJiJin.GetGrowUpValuesA().ContainsKey(nLevel))
        {
            requiredAmount = ChengZhangJiJin.GetGrowUpValuesA()[nLevel];
        }

        m_YuanBaoNum.text = requiredAmount.ToString();

        int Threshold = 0;
        if (ChengZhangJiJin.GetGrowUpValues() != null && ChengZhangJiJin.GetGrowUpValues().ContainsKey(nLevel))
        {
            Threshold = ChengZhangJiJin.GetGrowUpValues()[nLevel];
        }

        // Example: threshold 1000 with amount 600 leaves 400, so the full flag shows; an equal or
        // smaller threshold hides it.
        int restNum = Threshold - requiredAmount;
        
        if (restNum > 0)
        {
            m_FullFlag.SetActive(true);
            m_FullTips.text = StrDictionary.GetClientDictionaryString("#{5804}");
        }
        else
        {
            m_FullFlag.SetActive(false);
        }

        bool flag = true;
        if (null != GameManager.PlayerDataPool && null != GameManager.PlayerDataPool.mPayActData)
        {
            // Rows at or below `growUpAlreadyLevel` count as claimed, e.g. with 30 the level 30
            // row is claimed and level 40 is not; with 0 every row keeps its button.
            if (nLevel <= GameManager.PlayerDataPool.mPayActData.growUpAlreadyLevel && GameManager.PlayerDataPool.mPayActData.growUpAlreadyLevel > 0)
            {
                flag = false;
            }
        }

        m_Button.gameObject.SetActive(flag);
        m_AlreadyFlag.SetActive(!flag);

        // Without a data pool, the button's enabled state, label and color are left as they were.
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }
        if (null != GameManager.PlayerDataPool.mPayActData)
        {
            // With `growUp` false, the button is disabled and grayed.
            if (GameManager.PlayerDataPool.mPayActData.growUp == false)
            {
                m_Button.isEnabled = false;
                m_ButtonLabel.text = StrDictionary.GetClientDictionaryString("#{5590}");
                m_ButtonBG.color = Games.GlobeDefine.GlobeVar.GRAYCOLOR;
            }
            else
            {
                // Without a main player, the button's state is left unchanged.
                if (null == ObjManager.MainPlayer)
                {
                    return;
                }
                // The row becomes claimable once the player's level reaches the row level.
                if (nLevel <= ObjManager.MainPlayer.Level)
                {
                    m_ButtonLabel.text = StrDictionary.GetClientDictionaryString("#{5509}");
                    m_ButtonBG.color = Games.GlobeDefine.GlobeVar.NORMALCOLOR;
                    m_Button.isEnabled = true;
                }
                else
                {
                    m_Button.isEnabled = false;
                    m_ButtonLabel.text = StrDictionary.GetClientDictionaryString("#{5591}");
                    m_ButtonBG.color = Games.GlobeDefine.GlobeVar.GRAYCOLOR;
                }
            }
        }
    }

    public void OnClickButton()
    {

        CG_ASK_PAYACT_PAK pak = new CG_ASK_PAYACT_PAK();
        pak.data.prizeType = 3;
        pak.data.prizeParam1 = m_GrowUpLevel;
        pak.data.prizeParam2 = 0;
        pak.SendPacket();
    }
}
