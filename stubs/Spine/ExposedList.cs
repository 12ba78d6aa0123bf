// Stand-in for the Spine runtime (not the runtime): list whose backing array is open to callers, as Timeline.Apply's event list.
namespace Spine {
	public class ExposedList<T> {
		public T[] Items = new T[0];
		public int Count;
	}
}
