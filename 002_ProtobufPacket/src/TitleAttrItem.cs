using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// One attribute a title gives, in the title window's list: "name +value".
/// </summary>
public class TitleAttrItem : MonoBehaviour
{
	public UILabel m_AttrLabel;

	public void Init(COMBATATTRTYPE attrType, int attrValue)
	{
		if (null != m_AttrLabel)
		{
			m_AttrLabel.text = GlobeVar.GetCombatAttrNameByType((int)attrType) + " +" + attrValue;
		}
	}
}
