// Stand-in for the FingerGestures plug-in (not the plug-in): base of every gesture (state and positions).
using UnityEngine;

public abstract class Gesture
{
	GestureRecognitionState state = GestureRecognitionState.Ready;
	GestureRecognitionState prevState = GestureRecognitionState.Ready;

	/// <summary>Set by the recognizer that owns the gesture; called on every change of State.</summary>
	internal System.Action<Gesture> StateChangedHandler;

	public Vector2 StartPosition;
	public Vector2 Position;

	public GestureRecognitionState PreviousState { get { return prevState; } }

	public GestureRecognitionState State
	{
		get { return state; }
		set
		{
			if( state == value )
				return;
			prevState = state;
			state = value;
			if( StateChangedHandler != null )
				StateChangedHandler( this );
		}
	}
}
