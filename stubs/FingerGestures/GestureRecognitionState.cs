// Stand-in for the FingerGestures plug-in (not the plug-in): the states a gesture passes through.

/// <summary>
/// Ready: waiting for fingers. Started: the recognizer accepted the fingers. InProgress: a continuous
/// gesture is being updated. Ended: recognized (for discrete gestures) or finished. Failed: given up.
/// </summary>
public enum GestureRecognitionState
{
	Ready,
	Started,
	InProgress,
	Failed,
	Ended,
}
