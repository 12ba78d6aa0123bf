/*
 * Places a trigger volume from a dynamic-area table row and starts a configured cutscene when a
 * matching collider enters it. Init must run first, because until then the trigger type stays
 * Invalid and OnTriggerEnter never matches. On entry, the other object's layer is checked against
 * the trigger type. The cutscene row is then looked up to confirm it exists, and playback is
 * handed to the active scene's cutscene manager.
 */
using UnityEngine;

[RequireComponent(typeof (Collider))]
[RequireComponent(typeof (Rigidbody))]
public class CutsceneAutoTrigger : MonoBehaviour
{
	public enum TriggerType
	{
		Invalid = -1,
		Mainplayer,
		Player,
	}
	
	private int m_DynamicAreaId = -1;
	public int DynamicAreaId { get { return m_DynamicAreaId; } }
	
	public int m_CutsceneId = -1;
	
	public TriggerType m_TriggerType = TriggerType.Invalid;
	
	public void Init(int nDynamicAreaId, int nCutsceneId, int nTriggerType)
	{
		Games.Table.Tab_DynamicArea da = Games.Table.TableManager.GetDynamicAreaByID(nDynamicAreaId, 0);
		// If the area row is missing, no ids are stored, so the trigger stays inert.
		if (null == da)
		{
			return ;
		}
		transform.localPosition = new Vector3(da.PosX, da.PosY, da.PosZ);
		transform.localRotation = Quaternion.Euler(new Vector3(da.RotX, da.RotY, da.RotZ));
		if(gameObject.GetComponent<BoxCollider>() != null)
		{
			gameObject.GetComponent<BoxCollider>().size = new Vector3(da.SizeX, da.SizeY, da.SizeZ);
		}
		
		m_DynamicAreaId = nDynamicAreaId;
		m_CutsceneId = nCutsceneId;
		
		m_TriggerType = (TriggerType)nTriggerType;
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other == null)
		{
			return ;
		}
		bool bFlag = false;
		// Mainplayer matches only layer 14, while Player, below, accepts layer 13 or 14.
		if ((other.gameObject.layer == 14) &&
			m_TriggerType == TriggerType.Mainplayer)
		{
			bFlag = true;
		}
		if (other.gameObject.layer == 14 ||
			other.gameObject.layer == 13)
		{
			if (TriggerType.Player == m_TriggerType)
			{
				bFlag = true;
			}
		}
		if (bFlag)
		{
			Games.Table.Tab_Cutscene cd = Games.Table.TableManager.GetCutsceneByID(m_CutsceneId, 0);
			if (null == cd)
			{
				return ;
			}
			if (null != GameManager.CurActiveScene && null != GameManager.CurActiveScene.CutsceneManager)
			{
				GameManager.CurActiveScene.CutsceneManager.PlayCutscene(m_CutsceneId, null, null);
			}	
		}
	}
}
