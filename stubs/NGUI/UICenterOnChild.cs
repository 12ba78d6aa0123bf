// Stand-in for the NGUI widget library (not NGUI): UICenterOnChild, brings the child nearest the scroll view's centre to the
// centre (at its start and when a drag of the scroll view ends): onCenter tells that child at once, and the panel
// springs there (SpringPanel), telling onFinished when it arrives.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);

	public float springStrength = 8f;
	public float nextPageThreshold = 0f;
	public SpringPanel.OnFinished onFinished;
	public OnCenterCallback onCenter;

	UIScrollView mScrollView;
	GameObject mCenteredObject;

	public GameObject centeredObject { get { return mCenteredObject; } }

	protected virtual void Start() { Recenter(); }

	void OnDragFinished() { if (enabled) Recenter(); }

	/// Finds the scroll view above (the first time, it listens to the end of its drags).
	bool FindScrollView()
	{
		if (mScrollView == null)
		{
			mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
			if (mScrollView == null) return false;
			mScrollView.onDragFinished += OnDragFinished;
		}
		return mScrollView.panel != null;
	}

	/// Centres the child closest to the middle of the view.
	public void Recenter()
	{
		if (!FindScrollView()) return;
		Transform trans = transform;
		if (trans.childCount == 0) return;
		Vector3 centre = PanelCentre();
		float min = float.MaxValue;
		Transform closest = null;
		for (int i = 0; i < trans.childCount; ++i)
		{
			Transform t = trans.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			float sqr = (t.position - centre).sqrMagnitude;
			if (sqr < min)
			{
				min = sqr;
				closest = t;
			}
		}
		CenterOn(closest, centre);
	}

	/// Springs the scroll view so that 'target' sits at its centre.
	public void CenterOn(Transform target)
	{
		if (FindScrollView()) CenterOn(target, PanelCentre());
	}

	void CenterOn(Transform target, Vector3 centre)
	{
		if (target != null && mScrollView != null && mScrollView.panel != null)
		{
			Transform panelTrans = mScrollView.panel.transform;
			mCenteredObject = target.gameObject;
			Vector3 offset = panelTrans.InverseTransformPoint(target.position) - panelTrans.InverseTransformPoint(centre);
			if (!mScrollView.canMoveHorizontally) offset.x = 0f;
			if (!mScrollView.canMoveVertically) offset.y = 0f;
			offset.z = 0f;
			SpringPanel.Begin(mScrollView.panel.gameObject, panelTrans.localPosition - offset, springStrength).onFinished = onFinished;
		}
		else mCenteredObject = null;
		if (onCenter != null) onCenter(mCenteredObject);
	}

	/// The panel's clip centre in world space.
	Vector3 PanelCentre()
	{
		Vector4 clip = mScrollView.panel.finalClipRegion;
		return mScrollView.panel.transform.TransformPoint(new Vector3(clip.x, clip.y, 0f));
	}
}
