using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// CountDownWindow listens for the end of its Spine count-down animation and then closes and
	/// calls back the one who asked for the count-down, once.
	/// </summary>
	public class SpineTests
	{
		static void Run(int frames)
		{
			for (int i = 0; i < frames; i++)
				EnginePlayer.Frame(0.02f);
		}

		[Fact]
		public void CountDownCallsBackOnceWhenItsAnimationRunsOut()
		{
			EnginePlayer.Reset();
			int calls = 0;
			CountDownWindow.ShowCountDown(() => calls++);

			// the window as its prefab would build it: a 3 s count-down animation
			GameObject go = new GameObject("CountDown");
			SkeletonAnimation anim = go.AddComponent<SkeletonAnimation>();
			anim.AnimationName = "countdown";
			anim.animationDuration = 3f;
			go.AddComponent<CountDownWindow>().animCountDown = anim;

			Run(140);   // 2.8 s
			Assert.Equal(0, calls);

			Run(20);    // 3.2 s
			Assert.Equal(1, calls);

			anim.Reset();   // the animation plays again: nobody is waiting any more
			Run(200);
			Assert.Equal(1, calls);
		}
	}
}
