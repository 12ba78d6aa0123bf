/*
 * Shows one wild-scene duel entry (profession icon, name, level) and keeps its GUID so ClickDelet
 * can send a delete packet for that entry.
 */
using UnityEngine;
using Games.GlobeDefine;

public class PkWildSceneDuelItemLogic : MonoBehaviour 
{
	public UISprite m_DuelProIconSprite;
	public UILabel m_DuelNameLabel;
	public UILabel m_DuelLevLabel;
	private ulong m_DuelGuid = 0;

	public void InitDuelItemInfo(ulong _duelGuid, int _nProId, int _duelLev, string _duelName)
	{
		m_DuelGuid = _duelGuid;
		m_DuelProIconSprite.spriteName = Utils.GetProfessionIconName(_nProId);
		m_DuelNameLabel.text = _duelName;
		
		int samsara = 0;
		int level = 0;
		Utils.CalcSamsara(_duelLev, ref samsara, ref level);
		// With samsara above zero, the #{400} string shows the level from CalcSamsara; otherwise
		// #{161} shows the raw _duelLev.
		if (samsara > 0)
			m_DuelLevLabel.text = StrDictionary.GetClientDictionaryString("#{400}", level);
		else
			m_DuelLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", _duelLev);		
	}

	public void ClickDelet()
	{
		CG_DELE_WILDSCENEDUELINFO_PAK askDeletedPak = new CG_DELE_WILDSCENEDUELINFO_PAK();
		askDeletedPak.data.DuelGuid = m_DuelGuid;
		askDeletedPak.SendPacket();
	}
}
