/*
 * Fills the base info panel of the pet window from the fellow currently selected in PetController.
 * It shows call level, growth rate, experience, the four zizhi and attribute values with
 * main/assist flags, stars and close level. UpdateData runs when the panel is enabled and again on
 * every PetController.delFellowClick while it stays enabled. With no fellow selected, it shows
 * placeholder texts and empty stars instead.
 */
using UnityEngine;
using Games.GlobeDefine;

public class PetWindow_Base : MonoBehaviour 
{
    public UILabel m_CallLevel;
    public UILabel m_GrowthRate;
    public UILabel m_Exp;

    public UILabel m_JiantiZz;
    public UILabel m_DouzhiZz;
    public UILabel m_ZhongxinZz;
    public UILabel m_LingdongZz;

    public UILabel m_JiantiAttr;
    public UILabel m_DouzhiAttr;
    public UILabel m_ZhongxinAttr;
    public UILabel m_LingdongAttr;

    public PetStarLevel m_PetStarLevel;
    public PetCloseLevel m_PetCloseLevel;

    public UISprite m_DouzhiFlagSprite;
    public UISprite m_JiantiFlagSprite;
    public UISprite m_ZhongxinFlagSprite;
    public UISprite m_LingdongFlagSprite;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null before the panel wakes and after it is
    /// destroyed.
    /// </summary>
    private static PetWindow_Base m_Instance = null;
    public static PetWindow_Base Instance()
    {
        return m_Instance;
    }
    
    void Awake()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Refreshes once right away, because selections made while the panel was disabled raised no
    /// update here, then subscribes for later ones.
    /// </summary>
    void OnEnable()
    {
        UpdateData();
        PetController.delFellowClick += UpdateData;
    }

    /// <summary>
    /// Removes the handler added in OnEnable, so re-enabling does not subscribe twice and a
    /// disabled panel is not updated.
    /// </summary>
    void OnDisable()
    {
        PetController.delFellowClick -= UpdateData;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Leaves every widget unchanged when no PetController instance exists.
    /// </summary>
    public void UpdateData()
    {
        if (PetController.Instance() != null)
        {
            Fellow fellow = PetController.Instance().m_CurSelectFellow;
            if (fellow != null)
            {
                m_CallLevel.text = StrDictionary.GetClientDictionaryString("#{825}", fellow.GetCallLevel());
                m_GrowthRate.text = StrDictionary.GetClientDictionaryString("#{820}", fellow.GrowthRate);
                // Current and maximum experience both pass through
                // Utils.ConvertLargeNumToString_10000 before being inserted into the "#{826}"
                // string.
                m_Exp.text = StrDictionary.GetClientDictionaryString("#{826}", Utils.ConvertLargeNumToString_10000(fellow.Exp)
                                                                             , Utils.ConvertLargeNumToString_10000(fellow.GetMaxExp()));
                
                m_DouzhiZz.text = StrDictionary.GetClientDictionaryString("#{812}", fellow.Zizhi_Douzhi);
                m_JiantiZz.text = StrDictionary.GetClientDictionaryString("#{813}", fellow.Zizhi_Jianti);
                m_ZhongxinZz.text = StrDictionary.GetClientDictionaryString("#{814}", fellow.Zizhi_Zhongxin);
                m_LingdongZz.text = StrDictionary.GetClientDictionaryString("#{815}", fellow.Zizhi_Lingdong);
                
                m_DouzhiAttr.text = StrDictionary.GetClientDictionaryString("#{816}", fellow.GetAttr_Douzhi());
                m_JiantiAttr.text = StrDictionary.GetClientDictionaryString("#{817}", fellow.GetAttr_Jianti());
                m_ZhongxinAttr.text = StrDictionary.GetClientDictionaryString("#{818}", fellow.GetAttr_Zhongxin());
                m_LingdongAttr.text = StrDictionary.GetClientDictionaryString("#{819}", fellow.GetAttr_Lingdong());

                m_PetStarLevel.SetStarLevel(fellow.StarLevel);
                m_PetCloseLevel.SetCloseLevel(fellow.GetCloseLevel());

                // Main is checked before assist, so an attribute reporting both shows "zhu"; an
                // attribute reporting neither has its flag hidden.
                if (fellow.IsDouzhiMainAttr())
                {
                    m_DouzhiFlagSprite.spriteName = "zhu";
                    m_DouzhiFlagSprite.gameObject.SetActive(true);
                }
                else if (fellow.IsDouzhiAssistAttr())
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
                else if (fellow.IsJiantiAssistAttr())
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
                else if (fellow.IsZhongxinAssistAttr())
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
                else if (fellow.IsLingdongAssistAttr())
                {
                    m_LingdongFlagSprite.spriteName = "fu";
                    m_LingdongFlagSprite.gameObject.SetActive(true);
                }
                else
                {
                    m_LingdongFlagSprite.gameObject.SetActive(false);
                }

            }
            else
            {
                // With no selected fellow, each label gets a fixed dictionary text with no
                // arguments.
                m_CallLevel.text = StrDictionary.GetClientDictionaryString("#{1836}");
                m_GrowthRate.text = StrDictionary.GetClientDictionaryString("#{1834}");
                m_Exp.text = StrDictionary.GetClientDictionaryString("#{1837}");
                
                m_JiantiZz.text = StrDictionary.GetClientDictionaryString("#{1827}");
                m_DouzhiZz.text = StrDictionary.GetClientDictionaryString("#{1826}");
                m_ZhongxinZz.text = StrDictionary.GetClientDictionaryString("#{1828}");
                m_LingdongZz.text = StrDictionary.GetClientDictionaryString("#{1829}");
                
                m_JiantiAttr.text = StrDictionary.GetClientDictionaryString("#{1831}");
                m_DouzhiAttr.text = StrDictionary.GetClientDictionaryString("#{1830}");
                m_ZhongxinAttr.text = StrDictionary.GetClientDictionaryString("#{1832}");
                m_LingdongAttr.text = StrDictionary.GetClientDictionaryString("#{1833}");

                // Level 0 hides every star, since SetStarLevel shows no slot at tier 0 with
                // remainder 0.
                m_PetStarLevel.SetStarLevel(0);
                m_PetCloseLevel.SetCloseLevel(0);

                m_DouzhiFlagSprite.gameObject.SetActive(false);
                m_JiantiFlagSprite.gameObject.SetActive(false);
                m_ZhongxinFlagSprite.gameObject.SetActive(false);
                m_LingdongFlagSprite.gameObject.SetActive(false);
            }
        }        
    }

    /// <summary>
    /// Passes two dictionary texts to PetController's explanation display, and does nothing if
    /// PetController has no instance.
    /// </summary>
    public void OnClickOpenDesc()
    {
        if (PetController.Instance() != null)
        {
            PetController.Instance().ShowExplain(StrDictionary.GetClientDictionaryString("#{859}"),
                                                   StrDictionary.GetClientDictionaryString("#{844}"));
        }
    }

}
