/*
 * Component that Create attaches to a parent and links to another object; on runtime speed changes
 * it passes the new rate to that linked object, and it ignores non-runtime changes.
 */
using UnityEngine;

public class NcDetachObject : NcEffectBehaviour
{
	public	GameObject	m_LinkGameObject;

	new public static NcDetachObject Create(GameObject parentObj, GameObject linkObject)
	{
		NcDetachObject component = parentObj.AddComponent<NcDetachObject>();
		component.m_LinkGameObject = linkObject;
		return component;
	}

	public override void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime)
	{
		if (bRuntime)
		{
			AdjustSpeedRuntime(m_LinkGameObject, fSpeedRate);
		}
	}
}
