// Stand-in for the Spine runtime (not the runtime): an event keyed in an animation, collected by Timeline.Apply.
namespace Spine {
	public class Event {
		public readonly string Name;

		public Event (string name) {
			Name = name;
		}
	}
}
