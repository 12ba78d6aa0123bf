// Stand-in for the FingerGestures plug-in (not the plug-in): base of the per-finger event detectors; FingerEvent only names it.
using UnityEngine;

public abstract class FingerEventDetector : MonoBehaviour
{
}
