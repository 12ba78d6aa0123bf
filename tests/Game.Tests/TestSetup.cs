using Xunit;

// The engine stand-in keeps one player loop and one object world, as the engine does: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    // What the test classes share: the repository's folder and running the player loop until a
    // condition holds (5 s at most, for answers that come over loopback).
    static class TestWorld
    {
        public static string RepoRoot([System.Runtime.CompilerServices.CallerFilePath] string self = "")
        {
            return System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(self), "..", ".."));
        }

        public static void FrameUntil(System.Func<bool> condition)
        {
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 5000, "condition not met within 5 s");
                UnityEngine.EnginePlayer.Frame(0.02f);
                System.Threading.Thread.Sleep(5);
            }
        }
    }
}
