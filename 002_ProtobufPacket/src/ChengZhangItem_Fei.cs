/*
 * Fills one level row of the samsara growth fund list and sends its claim request. The level label
 * uses `Utils.GetLevelName`, and the amount comes from `ChengZhangJiJin_Fei.GetGrowUpValues`. The
 * claimed state follows `samsaraGrowUp_AlreadyLevel`, and the button state follows the
 * `samsaraGrowUp` flag and the main player's level. A claim sends prize type 4 with the stored
 * level.
 */
using UnityEngine;

public class ChengZhangItem_Fei : MonoBehaviour
{
    public UIButton m_Button;
    public GameObject m_AlreadyFlag;
    public UILabel m_PlayerLevel;
    public UILabel m_YuanBaoNum;
    public UILabel m_ButtonLabel;
    public UISprite m_ButtonBG;
    private int m_SamsaraGrowUpLevel = 0;

    public void SetData(int nLevel)
    {
        m_SamsaraGrowUpLevel = nLevel;

        m_PlayerLevel.text = StrDictionary.GetClientDictionaryString("#{6900}", Utils.GetLevelName(nLevel));
        int requiredAmount = 0;
        // A null table or a missing level leaves the amount at 0.
        if (ChengZhangJiJin_Fei.GetGrowUpValues() != null && ChengZhangJiJin_Fei.GetGrowUpValues().ContainsKey(nLevel))
        {
            requiredAmount = ChengZhangJiJin_Fei.GetGrowUpValues()[nLevel];
        }

        m_YuanBaoNum.text = requiredAmount.ToString();


        bool flag = true;
        if (null != GameManager.PlayerDataPool && null != GameManager.PlayerDataPool.mPayActData)
        {
            // Rows at or below `samsaraGrowUp_AlreadyLevel` count as claimed; a value of 0 marks
            // none.
            if (nLevel <= GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_AlreadyLevel && GameManager.PlayerDataPool.mPayActData.samsaraGrowUp_AlreadyLevel > 0)
            {
                flag = false;
            }
        }

        m_Button.gameObject.SetActive(flag);
        m_AlreadyFlag.SetActive(!flag);

        if (null == GameManager.PlayerDataPool)
        {
            return;
        }
        if (null != GameManager.PlayerDataPool.mPayActData)
        {
            // With `samsaraGrowUp` false, the button is disabled and grayed.
            if (GameManager.PlayerDataPool.mPayActData.samsaraGrowUp == false)
            {
                m_Button.isEnabled = false;
                m_ButtonLabel.text = StrDictionary.GetClientDictionaryString("#{6901}");
                m_ButtonBG.color = Games.GlobeDefine.GlobeVar.GRAYCOLOR;
            }
            else
            {
                if (null == ObjManager.MainPlayer)
                {
                    return;
                }
                // Enabled once the main player's level reaches the row level; without a main
                // player, the state is left unchanged.
                if (nLevel <= ObjManager.MainPlayer.Level)
                {
                    m_ButtonLabel.text = StrDictionary.GetClientDictionaryString("#{6902}");
                    m_ButtonBG.color = Games.GlobeDefine.GlobeVar.NORMALCOLOR;
                    m_Button.isEnabled = true;
                }
                else
                {
                    m_Button.isEnabled = false;
                    m_ButtonLabel.text = StrDictionary.GetClientDictionaryString("#{6903}");
                    m_ButtonBG.color = Games.GlobeDefine.GlobeVar.GRAYCOLOR;
                }
            }
        }
    }

    public void OnClickButton()
    {

        CG_ASK_PAYACT_PAK pak = new CG_ASK_PAYACT_PAK();
        // Prize type 4, with the row level stored by `SetData` as its parameter.
        pak.data.prizeType = 4;
        pak.data.prizeParam1 = m_SamsaraGrowUpLevel;
        pak.data.prizeParam2 = 0;
        pak.SendPacket();
    }
}
