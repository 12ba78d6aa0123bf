// Stand-in for the FingerGestures plug-in (not the plug-in): two-finger pinch; Delta is the change of the finger gap since the last event.

public class PinchGesture : ContinuousGesture
{
	/// <summary>Gap change in pixels since the previous event: above zero when the fingers spread.</summary>
	public float Delta;

	/// <summary>Current distance between the two fingers, in pixels.</summary>
	public float Gap;
}
