using UnityEngine;

/// <summary>
/// Raises events on start, on end, and on a failure that follows a start. Other state changes raise
/// nothing here.
/// </summary>
public abstract class ContinuousGestureRecognizer<T> : GestureRecognizer<T> where T : ContinuousGesture, new()
{
	protected override void Reset( T gesture )
	{
		base.Reset( gesture );
	}

	protected override void OnStateChanged( Gesture sender )
	{
		base.OnStateChanged( sender );

		var g = (T)sender;

		switch( g.State )
		{
			case GestureRecognitionState.Started:
			{
				RaiseEvent( g );
				break;
			}

			case GestureRecognitionState.Ended:
			{
				RaiseEvent( g );
				break;
			}

			case GestureRecognitionState.Failed:
			{
				// raise failure event for continuous gestures only if they previously started, otherwise, ignore the event
				if( g.PreviousState != GestureRecognitionState.Ready )
					RaiseEvent( g );

				break;
			}
		}
	}
}
