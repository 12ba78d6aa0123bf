// Stand-in for the NGUI widget library (not NGUI): UICenterOnChild, brings the child nearest the scroll view's centre to the
// centre and reports it through onCenter.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);

	public float springStrength = 8f;
	public float nextPageThreshold = 0f;
	public OnCenterCallback onCenter;

	UIScrollView mScrollView;
	GameObject mCenteredObject;

	public GameObject centeredObject { get { return mCenteredObject; } }

	protected virtual void Start() { Recenter(); }

	void OnDragFinished() { if (enabled) Recenter(); }

	/// Centres the child closest to the middle of the view.
	public void Recenter()
	{
		if (mScrollView == null) mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
		if (mScrollView == null || mScrollView.panel == null) return;
		Transform trans = transform;
		if (trans.childCount == 0) return;
		Vector3 centre = PanelCentreInLocal();
		float min = float.MaxValue;
		Transform closest = null;
		for (int i = 0; i < trans.childCount; ++i)
		{
			Transform t = trans.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			float sqr = (t.localPosition - centre).sqrMagnitude;
			if (sqr < min)
			{
				min = sqr;
				closest = t;
			}
		}
		CenterOn(closest);
	}

	/// Moves the scroll view so that 'target' sits at its centre.
	public void CenterOn(Transform target)
	{
		if (mScrollView == null) mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
		if (target == null || mScrollView == null || mScrollView.panel == null) return;
		Vector3 centre = PanelCentreInLocal();
		Vector3 offset = target.localPosition - centre;
		Vector3 s = transform.localScale;
		offset = new Vector3(offset.x * s.x, offset.y * s.y, 0f);
		if (!mScrollView.canMoveHorizontally) offset.x = 0f;
		if (!mScrollView.canMoveVertically) offset.y = 0f;
		mScrollView.MoveRelative(-offset);
		mCenteredObject = target.gameObject;
		if (onCenter != null) onCenter(mCenteredObject);
	}

	/// The panel's clip centre in this object's space (this object sits under the scroll view).
	Vector3 PanelCentreInLocal()
	{
		Vector4 clip = mScrollView.panel.finalClipRegion;
		Vector3 c = new Vector3(clip.x, clip.y, 0f);
		Vector3 lp = transform.localPosition;
		Vector3 s = transform.localScale;
		return new Vector3(s.x != 0f ? (c.x - lp.x) / s.x : 0f, s.y != 0f ? (c.y - lp.y) / s.y : 0f, 0f);
	}
}
