using UnityEngine;

/// <summary>
/// Listeners never see started or failed discrete gestures, only completed ones.
/// </summary>
public abstract class DiscreteGestureRecognizer<T> : GestureRecognizer<T> where T : DiscreteGesture, new()
{
	protected override void OnStateChanged( Gesture sender )
	{
		base.OnStateChanged( sender );

		var g = (T)sender;

		// A discrete (=instantaneous) gesture only fires its event once it has ended
		if( g.State == GestureRecognitionState.Ended )
			RaiseEvent( g );
	}
}
