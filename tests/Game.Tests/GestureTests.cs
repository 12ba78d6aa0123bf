using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Touches set on the engine's Input go through FingerGestures to a PinchRecognizer, whose
	/// first-commit base ContinuousGestureRecognizer decides which state changes reach OnPinch.
	/// </summary>
	public class GestureTests
	{
		public class PinchListener : MonoBehaviour
		{
			public List<ContinuousGesturePhase> Phases = new List<ContinuousGesturePhase>();
			public List<float> Deltas = new List<float>();

			void OnPinch(PinchGesture gesture)
			{
				Phases.Add(gesture.Phase);
				if (gesture.Phase == ContinuousGesturePhase.Updated)
					Deltas.Add(gesture.Delta);
			}
		}

		static Touch Finger(int id, float x, TouchPhase phase)
		{
			Touch t = new Touch();
			t.fingerId = id;
			t.position = new Vector2(x, 100f);
			t.phase = phase;
			return t;
		}

		static PinchListener Setup()
		{
			EnginePlayer.Reset();
			GameObject go = new GameObject("Fashion");
			PinchListener listener = go.AddComponent<PinchListener>();
			go.AddComponent<PinchRecognizer>();
			return listener;
		}

		static void Step(params Touch[] touches)
		{
			Input.SetTouches(touches);
			EnginePlayer.Frame(0.02f);
		}

		[Fact]
		public void TwoFingersSpreadingSendStartUpdateAndEndToOnPinch()
		{
			PinchListener listener = Setup();

			Step(Finger(0, 100f, TouchPhase.Began), Finger(1, 200f, TouchPhase.Began));
			Step(Finger(0, 90f, TouchPhase.Moved), Finger(1, 210f, TouchPhase.Moved));   // gap 100 -> 120: starts
			Step(Finger(0, 80f, TouchPhase.Moved), Finger(1, 220f, TouchPhase.Moved));   // gap 140: +20
			Step(Finger(0, 80f, TouchPhase.Ended), Finger(1, 220f, TouchPhase.Stationary));
			Step();

			Assert.Equal(new[] { ContinuousGesturePhase.Started, ContinuousGesturePhase.Updated, ContinuousGesturePhase.Ended }, listener.Phases);
			Assert.Equal(20f, listener.Deltas[0], 3);
		}

		[Fact]
		public void ThirdFingerFailsAStartedPinchAndListenersSeeItEnd()
		{
			PinchListener listener = Setup();

			Step(Finger(0, 100f, TouchPhase.Began), Finger(1, 200f, TouchPhase.Began));
			Step(Finger(0, 90f, TouchPhase.Moved), Finger(1, 210f, TouchPhase.Moved));
			Step(Finger(0, 90f, TouchPhase.Stationary), Finger(1, 210f, TouchPhase.Stationary), Finger(2, 300f, TouchPhase.Began));
			Step();

			Assert.Equal(new[] { ContinuousGesturePhase.Started, ContinuousGesturePhase.Ended }, listener.Phases);
		}
	}
}
