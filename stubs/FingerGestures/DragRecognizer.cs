// Stand-in for the FingerGestures plug-in (not the plug-in): recognizes a drag of one finger moved past MoveTolerance.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Starts once one finger has moved at least MoveTolerance pixels from where it touched down; each
/// later frame in which it moves sends an Updated event with DeltaMove; lifting it ends the drag, a
/// second finger makes it fail. Messages go to "OnDrag".
/// </summary>
public class DragRecognizer : ContinuousGestureRecognizer<DragGesture>
{
	public float MoveTolerance = 5.0f;

	protected override int RequiredFingerCount { get { return 1; } }

	protected override string GetDefaultEventMessageName()
	{
		return "OnDrag";
	}

	protected override bool CanBegin( DragGesture gesture, List<FingerGestures.Finger> touches )
	{
		return Vector2.Distance( touches[0].Position, touches[0].StartPosition ) >= MoveTolerance;
	}

	protected override void OnBegin( DragGesture gesture, List<FingerGestures.Finger> touches )
	{
		gesture.StartPosition = touches[0].StartPosition;
		gesture.Position = touches[0].Position;
		gesture.DeltaMove = gesture.Position - gesture.StartPosition;
	}

	protected override GestureRecognitionState OnRecognize( DragGesture gesture, List<FingerGestures.Finger> touches )
	{
		if( touches.Count != RequiredFingerCount )
		{
			gesture.DeltaMove = Vector2.zero;
			return touches.Count < RequiredFingerCount ? GestureRecognitionState.Ended : GestureRecognitionState.Failed;
		}

		Vector2 pos = touches[0].Position;
		gesture.DeltaMove = pos - gesture.Position;
		if( gesture.DeltaMove.x != 0 || gesture.DeltaMove.y != 0 )
		{
			gesture.Position = pos;
			RaiseEvent( gesture );
		}
		return GestureRecognitionState.InProgress;
	}
}
