/*
 * One entry in the subclass picker: Init stores its owning StallSubClassShow and its index and
 * looks up the label and icon from StallData, and a click hands the index back to the owner.
 */
using UnityEngine;

public class StallSubClassShowItem : MonoBehaviour 
{
    public UILabel m_SubClassItemName;
    public UISprite m_SubClassItemImage;
    public int m_SubClassIndex;

    private StallSubClassShow m_Parent;

    public void Init(StallSubClassShow ins, int nValue)
    {
        m_Parent = ins;
        m_SubClassIndex = nValue;
        m_SubClassItemName.text = StallData.GetSubClassDicName(nValue);
        m_SubClassItemImage.spriteName = StallData.GetSubClassIcon(nValue);

    }

    public void OnClickSubClassShowItem()
    {
        if (m_Parent != null)
        {
            m_Parent.ClickSubClassItem(m_SubClassIndex);
        }
    }
}
