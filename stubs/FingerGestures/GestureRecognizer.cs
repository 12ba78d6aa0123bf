// Stand-in for the FingerGestures plug-in (not the plug-in): base recognizer that turns the fingers of each frame into one gesture of type T.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each Update reads FingerGestures.Touches and moves its gesture along:
/// Ready -> Started when RequiredFingerCount fingers are down and CanBegin accepts them;
/// Started -> InProgress on the next frame, then OnRecognize decides each frame;
/// after Ended or Failed the gesture is Reset to Ready once the fingers are lifted.
/// Events go by SendMessage to the method EventMessageName on this object (e.g. "OnPinch", "OnDrag").
/// </summary>
public abstract class GestureRecognizer<T> : MonoBehaviour where T : Gesture, new()
{
	public string EventMessageName;

	T gesture;

	protected abstract int RequiredFingerCount { get; }
	protected abstract string GetDefaultEventMessageName();
	protected abstract bool CanBegin( T gesture, List<FingerGestures.Finger> touches );
	protected abstract void OnBegin( T gesture, List<FingerGestures.Finger> touches );
	protected abstract GestureRecognitionState OnRecognize( T gesture, List<FingerGestures.Finger> touches );

	T GetGesture()
	{
		if( gesture == null )
		{
			gesture = new T();
			gesture.StateChangedHandler = OnStateChanged;
			if( string.IsNullOrEmpty( EventMessageName ) )
				EventMessageName = GetDefaultEventMessageName();
		}
		return gesture;
	}

	/// <summary>Back to Ready.</summary>
	protected virtual void Reset( T gesture )
	{
		gesture.State = GestureRecognitionState.Ready;
	}

	/// <summary>Called on each change of the gesture's State; subclasses raise events from here.</summary>
	protected virtual void OnStateChanged( Gesture sender )
	{
	}

	protected void RaiseEvent( T gesture )
	{
		if( !string.IsNullOrEmpty( EventMessageName ) )
			gameObject.SendMessage( EventMessageName, gesture, SendMessageOptions.DontRequireReceiver );
	}

	protected virtual void Update()
	{
		T g = GetGesture();
		List<FingerGestures.Finger> touches = FingerGestures.Touches;

		switch( g.State )
		{
			case GestureRecognitionState.Ready:
				if( touches.Count == RequiredFingerCount && CanBegin( g, touches ) )
				{
					OnBegin( g, touches );
					g.State = GestureRecognitionState.Started;
				}
				break;

			case GestureRecognitionState.Started:
			case GestureRecognitionState.InProgress:
				if( g.State == GestureRecognitionState.Started )
					g.State = GestureRecognitionState.InProgress;
				g.State = OnRecognize( g, touches );
				break;

			default:
				// Ended or Failed: wait until every finger is lifted before accepting a new gesture.
				if( touches.Count == 0 )
					Reset( g );
				break;
		}
	}
}
