// Stand-in for the FingerGestures plug-in (not the plug-in): phase of a continuous gesture as its listeners see it.

public enum ContinuousGesturePhase
{
	None,
	Started,
	Updated,
	Ended,
}
