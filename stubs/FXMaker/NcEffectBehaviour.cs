// Stand-in for the FXMaker effect plug-in (not the plug-in): base of the Nc* effect scripts; passes effect speed changes down.
using UnityEngine;

public class NcEffectBehaviour : MonoBehaviour
{
	/// <summary>
	/// Told the new speed rate of its effect; bRuntime is true for a change while the effect plays.
	/// The base has no timing of its own, so it ignores it.
	/// </summary>
	public virtual void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime)
	{
	}

	/// <summary>
	/// Gives every effect script on target and its children (inactive ones too) the new speed rate,
	/// as a runtime change. A missing target is ignored.
	/// </summary>
	public static void AdjustSpeedRuntime(GameObject target, float fSpeedRate)
	{
		if (target == null)
			return;
		NcEffectBehaviour[] list = target.GetComponentsInChildren<NcEffectBehaviour>(true);
		foreach (NcEffectBehaviour com in list)
			com.OnUpdateEffectSpeed(fSpeedRate, true);
	}
}
