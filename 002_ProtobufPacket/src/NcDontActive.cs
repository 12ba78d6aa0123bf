/*
 * Keeps its GameObject inactive by turning it off on Awake and again on every enable.
 */
using UnityEngine;

public class NcDontActive : NcEffectBehaviour
{
	void Awake()
	{
		gameObject.SetActive(false);
	}

	void OnEnable()
	{
		gameObject.SetActive(false);
	}
}
