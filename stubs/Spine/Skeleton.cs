// Stand-in for the Spine runtime (not the runtime): the posed skeleton; only its clock is kept, no bones are built.
namespace Spine {
	public class Skeleton {
		public float Time;

		public void Update (float delta) {
			Time += delta;
		}
	}
}
