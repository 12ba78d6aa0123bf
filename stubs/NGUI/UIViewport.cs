// Stand-in for the NGUI widget library (not NGUI): UIViewport, fits a camera's viewport to the screen rectangle between two
// UI corner objects as seen by the source (UI) camera.
using UnityEngine;

public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float fullSize = 1f;

	Camera mCam;

	protected virtual void Start()
	{
		mCam = GetComponent<Camera>();
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	protected virtual void LateUpdate()
	{
		if (topLeft == null || bottomRight == null || mCam == null || sourceCamera == null) return;
		Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
		Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);
		Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height, (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
		float size = fullSize * rect.height;
		if (rect != mCam.rect) mCam.rect = rect;
		if (mCam.orthographicSize != size) mCam.orthographicSize = size;
	}
}
