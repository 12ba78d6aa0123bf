// Stand-in for the NGUI widget library (not NGUI): UIRect, the base of widgets and panels (alpha, anchors, cached transform).
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	/// One side's anchor: the target it follows and the relative/absolute offsets from it.
	[System.Serializable]
	public class AnchorPoint
	{
		public Transform target;
		public float relative = 0f;
		public int absolute = 0;

		public AnchorPoint() { }
		public AnchorPoint(float relative) { this.relative = relative; }

		public void Set(float relative, float absolute)
		{
			this.relative = relative;
			this.absolute = Mathf.FloorToInt(absolute + 0.5f);
		}
	}

	public AnchorPoint leftAnchor = new AnchorPoint();
	public AnchorPoint rightAnchor = new AnchorPoint(1f);
	public AnchorPoint bottomAnchor = new AnchorPoint();
	public AnchorPoint topAnchor = new AnchorPoint(1f);

	public abstract float alpha { get; set; }

	public Transform cachedTransform { get { return transform; } }
	public GameObject cachedGameObject { get { return gameObject; } }

	public bool isAnchored
	{
		get { return leftAnchor.target != null || rightAnchor.target != null || topAnchor.target != null || bottomAnchor.target != null; }
	}

	/// Alpha as seen on screen: own alpha times the alpha of every rect above.
	public float finalAlpha
	{
		get
		{
			float a = alpha;
			Transform t = transform.parent;
			while (t != null)
			{
				UIRect r = t.GetComponent<UIRect>();
				if (r != null) return a * r.finalAlpha;
				t = t.parent;
			}
			return a;
		}
	}
}
