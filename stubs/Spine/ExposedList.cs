// Stand-in for the Spine runtime (not the runtime): list whose backing array is open to callers, as Timeline.Apply's event list.
namespace Spine {
	public class ExposedList<T> {
		public T[] Items = new T[4];
		public int Count;

		public void Add (T item) {
			if (Count == Items.Length) System.Array.Resize(ref Items, Items.Length * 2);
			Items[Count++] = item;
		}

		public void Clear () {
			System.Array.Clear(Items, 0, Count);
			Count = 0;
		}
	}
}
