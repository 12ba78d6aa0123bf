/*
 * Shows a dictionary string as a bubble on one NPC, with the same index pairing an NPC and a
 * dictionary id. Unequal list lengths, an out-of-range index or a null NPC do nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class CutscenePaoPaoPlay : MonoBehaviour
{
	public List<CutsceneNpc> m_NpcList;
	public List<int> m_PaoPaoDic;
	
	public void PlayPaoPao(int index)
	{
		if (m_NpcList.Count != m_PaoPaoDic.Count)
		{
			return ;
		}
		if (index < 0 ||
			index >= m_NpcList.Count ||
			index >= m_PaoPaoDic.Count)
		{
			return ;
		}
		if (null == m_NpcList[index])
		{
			return ;
		}
		m_NpcList[index].PlayPaoPao(StrDictionary.GetDicByID(m_PaoPaoDic[index]));
	}
}
