// Stand-in for the Spine runtime (not the runtime): plays one animation per track by time and tells listeners when a track ends.
using System.Collections.Generic;

namespace Spine {
	/// <summary>
	/// A track holds an animation name, its duration (seconds) and loop flag. Update advances every
	/// track; a non-looping track whose time reaches its duration is removed and End fires with its
	/// index. Replacing or clearing a track before it ends also fires End.
	/// </summary>
	public class AnimationState {
		public delegate void StartEndDelegate (AnimationState state, int trackIndex);

		public event StartEndDelegate End;

		class Track {
			public string Name;
			public float Duration;
			public bool Loop;
			public float Time;
		}

		readonly Dictionary<int, Track> tracks = new Dictionary<int, Track>();

		public void SetAnimation (int trackIndex, string animationName, float duration, bool loop) {
			ClearTrack(trackIndex);
			tracks[trackIndex] = new Track { Name = animationName, Duration = duration, Loop = loop };
		}

		public void ClearTrack (int trackIndex) {
			if (!tracks.Remove(trackIndex)) return;
			if (End != null) End(this, trackIndex);
		}

		public void Update (float delta) {
			List<int> ended = null;
			foreach (KeyValuePair<int, Track> pair in tracks) {
				Track t = pair.Value;
				t.Time += delta;
				if (t.Loop || t.Time < t.Duration) continue;
				if (ended == null) ended = new List<int>();
				ended.Add(pair.Key);
			}
			if (ended == null) return;
			foreach (int index in ended) ClearTrack(index);
		}
	}
}
