// Stand-in for the FingerGestures plug-in (not the plug-in): one-finger drag; DeltaMove is the move since the last event.
using UnityEngine;

public class DragGesture : ContinuousGesture
{
	/// <summary>Move in pixels since the previous event.</summary>
	public Vector2 DeltaMove;

	/// <summary>Move in pixels since the drag started.</summary>
	public Vector2 TotalMove { get { return Position - StartPosition; } }
}
