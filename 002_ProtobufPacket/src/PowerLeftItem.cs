/*
 * Turns a power score of a given category into a grade from 1 to 5 using a per-category threshold
 * table, then shows the category label, a slider and the one grade sprite that matches. SetData
 * only works when a main player exists and the type is between 1 and 7.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;


public class PowerLeftItem : MonoBehaviour {


    public UILabel labelClass;
    public UISprite[] SpriteLevel;
    public UISlider SliderLevel;
    //-----------------------------------
    public int ItemLevel { get; set; }

    public void SetData(int type, int score, int level, bool setSlider = false)
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // Types outside 1–7 are ignored. Every case, including default, forwards the score to
        // SetLevel unchanged.
        if(type > 0 && type < 8)
        {
            BePowerData.BePowerType tt = (BePowerData.BePowerType)type;
            switch (tt)
            {
                case BePowerData.BePowerType.BPTDEFINE_PLAYERBASE:
                    int playerBaseBp = score;
                    SetLevel(tt, playerBaseBp, setSlider);
                    break;
                case BePowerData.BePowerType.BPTDEFINE_EQUIP:
                    int equipBp = score; 
                    SetLevel(tt, equipBp, setSlider);
                    break;
                case BePowerData.BePowerType.BPTDEFINE_SKILL:
                    int skillBP = score; 
                    SetLevel(tt, skillBP, setSlider);
                    break;
                case BePowerData.BePowerType.BPTDEFINE_FELLOW:
                    int fellowBP = score;
                    SetLevel(tt, fellowBP, setSlider);
                    break;
                case BePowerData.BePowerType.BPTDEFINE_TALISMAN:
                    int talismanBP = score;
                    SetLevel(tt, talismanBP, setSlider);
                    break;
                case BePowerData.BePowerType.BPTDEFINE_SPIRITS:
                    int soulBP = score;
                    SetLevel(tt, soulBP, setSlider);
                    break;
                case BePowerData.BePowerType.BPTDEFINE_TALENT:
                    int talentBP = score;
                    SetLevel(tt, talentBP, setSlider);
                    break;
                default:
                    int playerbp = score;
                    SetLevel(tt, playerbp, setSlider);
                    break;
            }
        }
    }

    void SetLevel(BePowerData.BePowerType type, int combat, bool setSlider)
    {
        int m_Grade = 1;
        // Every threshold is scanned, and each one the score reaches overwrites the grade, so the
        // last matching entry wins. For example, thresholds 100, 500 and 1000 with levels 2, 3 and
        // 4 and a score of 600 give grade 3.
        Tab_BePowerLevel bePowerLevel = TableManager.GetBePowerLevelByID((int)type, 0);
        if (null != bePowerLevel)
        {
            for (int m = 0; m < bePowerLevel.getValueCount(); m++)
            {
                if (combat >= bePowerLevel.GetValuebyIndex(m))
                {
                    m_Grade = bePowerLevel.GetLevelbyIndex(m);
                }
            }
            // The category label is only updated when a table row exists.
            labelClass.text = StrDictionary.GetDicByID(bePowerLevel.DicId);
        }
        else
        {
            m_Grade = 1;
        }

        // The grade is clamped to 1–5 whatever the table returns.
        if (m_Grade < 1)
        {
            m_Grade = 1;
        }
        if (m_Grade > 5)
        {
            m_Grade = 5;
        }

        this.ItemLevel = m_Grade;
        // The slider is a fifth per grade, so grade 3 gives 0.6; only sprite index grade - 1 stays
        // active.
        SliderLevel.value = 0.2f * m_Grade;
        for (int n = 0; n < SpriteLevel.Length; n++)
        {
            if (n == m_Grade - 1)
            {
                SpriteLevel[n].gameObject.SetActive(true);
            }
            else
            {
                SpriteLevel[n].gameObject.SetActive(false);
            }
        }
    }
}
