// Stand-in for the FingerGestures plug-in (not the plug-in): a gesture that lasts over several frames (drag, pinch).

public abstract class ContinuousGesture : Gesture
{
	/// <summary>
	/// Derived from State: Started while starting, Updated while in progress, Ended once ended or
	/// failed after a start; None while ready.
	/// </summary>
	public ContinuousGesturePhase Phase
	{
		get
		{
			switch( State )
			{
				case GestureRecognitionState.Started:
					return ContinuousGesturePhase.Started;
				case GestureRecognitionState.InProgress:
					return ContinuousGesturePhase.Updated;
				case GestureRecognitionState.Ended:
				case GestureRecognitionState.Failed:
					return ContinuousGesturePhase.Ended;
				default:
					return ContinuousGesturePhase.None;
			}
		}
	}
}
