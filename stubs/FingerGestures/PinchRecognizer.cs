// Stand-in for the FingerGestures plug-in (not the plug-in): recognizes a pinch from two fingers whose gap changes.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Starts once two fingers are down and their gap differs from the gap at touch-down by at least
/// MinDistance pixels (a two-finger drag keeps the gap and never starts a pinch). Each later frame
/// with a changed gap sends an Updated event with Delta = new gap - previous gap; lifting a finger
/// ends it. Messages go to "OnPinch".
/// </summary>
public class PinchRecognizer : ContinuousGestureRecognizer<PinchGesture>
{
	public float MinDistance = 5.0f;

	protected override int RequiredFingerCount { get { return 2; } }

	protected override string GetDefaultEventMessageName()
	{
		return "OnPinch";
	}

	protected override bool CanBegin( PinchGesture gesture, List<FingerGestures.Finger> touches )
	{
		float startGap = Vector2.Distance( touches[0].StartPosition, touches[1].StartPosition );
		float gap = Vector2.Distance( touches[0].Position, touches[1].Position );
		return Mathf.Abs( gap - startGap ) >= MinDistance;
	}

	protected override void OnBegin( PinchGesture gesture, List<FingerGestures.Finger> touches )
	{
		gesture.StartPosition = ( touches[0].StartPosition + touches[1].StartPosition ) * 0.5f;
		gesture.Position = ( touches[0].Position + touches[1].Position ) * 0.5f;
		gesture.Gap = Vector2.Distance( touches[0].Position, touches[1].Position );
		gesture.Delta = gesture.Gap - Vector2.Distance( touches[0].StartPosition, touches[1].StartPosition );
	}

	protected override GestureRecognitionState OnRecognize( PinchGesture gesture, List<FingerGestures.Finger> touches )
	{
		if( touches.Count != RequiredFingerCount )
		{
			gesture.Delta = 0;
			// a finger lifted ends the pinch; a third finger spoils it
			return touches.Count < RequiredFingerCount ? GestureRecognitionState.Ended : GestureRecognitionState.Failed;
		}

		float gap = Vector2.Distance( touches[0].Position, touches[1].Position );
		gesture.Position = ( touches[0].Position + touches[1].Position ) * 0.5f;
		gesture.Delta = gap - gesture.Gap;
		if( gesture.Delta != 0 )
		{
			gesture.Gap = gap;
			RaiseEvent( gesture );
		}
		return GestureRecognitionState.InProgress;
	}
}
