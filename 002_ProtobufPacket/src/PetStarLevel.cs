/*
 * Shows a star rating on a fixed row of star sprites, using three sprite tiers. The level is split
 * into a tier (level divided by slot count) and a remainder. The first remainder slots take the
 * higher tier and the rest take the lower one, so each level step swaps one star to the next tier.
 */
using UnityEngine;

//伙伴星级
public class PetStarLevel : MonoBehaviour 
{
    public UISprite[] m_StarSprite;

    const string m_Sprite1 = "pet_10"; //绿
    const string m_Sprite2 = "pet_16"; //蓝
    const string m_Sprite3 = "pet_18"; //金
    string[] m_Sprite = new string[3] { m_Sprite1, m_Sprite2, m_Sprite3};

    public void CleanUp()
    {
        for (int i = 0; i < m_StarSprite.Length; ++i )
        {
            if (m_StarSprite[i] != null)
            {
                 m_StarSprite[i].gameObject.SetActive(false);
            }
        }
    }

    //需已知至少一个UISprite
    //3颗星一档 ，单档升级：需把当前档星换成下一档，加一颗下一档的星
    public void SetStarLevel(int starLevel)
    {
        // Hides every slot first, so a lower level leaves no star from an earlier call visible.
        CleanUp();

        if (m_Sprite.Length <= 0 || m_StarSprite.Length <= 0)
            return;

        // With 3 slots, level 4 gives tier 1 and remainder 1: slot 0 uses m_Sprite[1], and slots 1
        // and 2 use m_Sprite[0].
        int count = starLevel % m_StarSprite.Length; 
        int level = starLevel / m_StarSprite.Length;
        
        // At tier 0 only the first remainder slots are shown, so level 2 shows two stars and level
        // 0 shows none.
        if (level <= 0)
        {
            //3颗绿星
            for (int i = 0; i < m_StarSprite.Length; ++i)
            {
                if (m_StarSprite[i] == null)
                    continue;

                if (i < count)
                {
                    m_StarSprite[i].spriteName = m_Sprite[0];
                    m_StarSprite[i].gameObject.SetActive(true);
                }
                else
                {
                    m_StarSprite[i].gameObject.SetActive(false);
                }
            }
        }
        else if (level >= m_Sprite.Length)
        {
            // Reached when the level is at least slot count times tier count, e.g. 9 with 3 slots;
            // every slot then takes the last tier.
            for (int i = 0; i < m_StarSprite.Length; ++i)
            {
                if (m_StarSprite[i] == null)
                    continue;
                
                m_StarSprite[i].spriteName = m_Sprite[m_Sprite.Length-1];
                m_StarSprite[i].gameObject.SetActive(true);
            }
        }
        else
        {
            string sprite1 = m_Sprite[level];   //高一个档次名
            string sprite2 = m_Sprite[level-1]; //低一个档次名

            for (int i = 0; i < m_StarSprite.Length; ++i)
            {
                if(m_StarSprite[i] == null)
                    continue;

                if (i < count)
                {
                    m_StarSprite[i].spriteName = sprite1;
                    m_StarSprite[i].gameObject.SetActive(true);
                }
                else
                {
                    m_StarSprite[i].spriteName = sprite2;
                    m_StarSprite[i].gameObject.SetActive(true);
                }
            }
        }
    }
}
