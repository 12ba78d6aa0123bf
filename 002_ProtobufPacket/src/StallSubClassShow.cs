/*
 * Shows the subclass picker for one big category. Init writes the category introduction and
 * assigns consecutive subclass indices, from nMinIndex to nMaxIndex, to the child slots. A child's
 * click comes back through ClickSubClassItem, which forwards the index to the buy and public stall
 * windows that are open.
 */
using UnityEngine;

public class StallSubClassShow : MonoBehaviour
{
    public StallSubClassShowItem[] m_SubClasses;
    public UILabel m_Introduction;

    /// <summary>
    /// Example: the range 1000 to 1002 over five slots activates three slots with 1000, 1001 and
    /// 1002 and hides two. If the range is wider than m_SubClasses, indices past the last slot are
    /// not shown.
    /// </summary>
    public void Init(int nMinIndex, int nMaxIndex)
    {
        int nItemIndex = nMinIndex;
        this.m_Introduction.text = this.GetClassIntroduction(nMinIndex);
             
        foreach (StallSubClassShowItem item in m_SubClasses)
        {
            if (nItemIndex > nMaxIndex)
            {
                item.gameObject.SetActive(false);
                continue;
            }

            item.gameObject.SetActive(true);
            item.Init(this, nItemIndex++);
        }
    }

    /// <summary>
    /// Both windows are notified when both are open.
    /// </summary>
    public void ClickSubClassItem(int nValue)
    {
        if (StallWindowBuy.Instance() != null)
        {
            StallWindowBuy.Instance().ClickSubClass(nValue);
        }
        if (StallWindowPublic.Instance() != null)
        {
            StallWindowPublic.Instance().ClickSubClass(nValue);
        }
    }

    /// <summary>
    /// Maps the first index of a category, a multiple of 1000, to a dictionary entry. 5000, 8000
    /// and 9000 share one entry, and any other start yields an empty string.
    /// </summary>
    private string GetClassIntroduction(int nSubClassBegin)
    {
        int nDicID = -1;

        switch (nSubClassBegin)
        {
            case 0:
                nDicID = 3131;
                break;
            case 1000:
                nDicID = 3132;
                break;
            case 2000:
                nDicID = 3133;
                break;
            case 3000:
                nDicID = 3134;
                break;
            case 4000:
                nDicID = 3135;
                break;
            case 5000:
                nDicID = 3136;
                break;
            case 6000:
                nDicID = 3137;
                break;
            case 7000:
                nDicID = 5843;
                break;
            case 8000:
                nDicID = 3136;
                break;
            case 9000:
                nDicID = 3136;
                break;
        }

        if (nDicID > 0)
        {
            return StrDictionary.GetDicByID(nDicID);
        }

        return string.Empty;
    }
}
