/*
 * Empty effect component that derives from NcEffectBehaviour and adds nothing.
 */
using UnityEngine;

public class EffectScriptSample: NcEffectBehaviour
{
}
