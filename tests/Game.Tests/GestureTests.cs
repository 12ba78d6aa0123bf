using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Touches set on the engine's Input reach TestController.OnPinch through the PinchRecognizer
	/// that TestController adds in Awake; its first-commit base ContinuousGestureRecognizer decides
	/// which state changes are sent on.
	/// </summary>
	public class GestureTests
	{
		static Touch Finger(int id, float x, TouchPhase phase)
		{
			Touch t = new Touch();
			t.fingerId = id;
			t.position = new Vector2(x, 100f);
			t.phase = phase;
			return t;
		}

		// The scene as TestController expects it: a main camera and the FingerGestures object.
		static TestController Setup()
		{
			EnginePlayer.Reset();
			GameObject cam = new GameObject("Main Camera");
			cam.AddComponent<Camera>();
			cam.tag = "MainCamera";
			new GameObject("FingerGestures").AddComponent<FingerGestures>();
			return new GameObject("Player").AddComponent<TestController>();
		}

		static void Step(params Touch[] touches)
		{
			Input.SetTouches(touches);
			EnginePlayer.Frame(0.02f);
		}

		[Fact]
		public void SpreadingTwoFingersPinchesUntilOneIsLifted()
		{
			TestController controller = Setup();

			Step(Finger(0, 100f, TouchPhase.Began), Finger(1, 200f, TouchPhase.Began));
			Assert.False(controller.IsPinching());     // gap unchanged: no pinch yet

			Step(Finger(0, 90f, TouchPhase.Moved), Finger(1, 210f, TouchPhase.Moved));
			Assert.True(controller.IsPinching());

			Step(Finger(0, 80f, TouchPhase.Ended), Finger(1, 220f, TouchPhase.Stationary));
			Assert.False(controller.IsPinching());
		}

		[Fact]
		public void AThirdFingerFailsAStartedPinchAndEndsIt()
		{
			TestController controller = Setup();

			Step(Finger(0, 100f, TouchPhase.Began), Finger(1, 200f, TouchPhase.Began));
			Step(Finger(0, 90f, TouchPhase.Moved), Finger(1, 210f, TouchPhase.Moved));
			Assert.True(controller.IsPinching());

			Step(Finger(0, 90f, TouchPhase.Stationary), Finger(1, 210f, TouchPhase.Stationary), Finger(2, 300f, TouchPhase.Began));
			Assert.False(controller.IsPinching());
		}
	}
}
