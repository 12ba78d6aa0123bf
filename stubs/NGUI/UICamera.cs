// Stand-in for the NGUI widget library (not NGUI): UICamera, the UI event source. It keeps the current touch and event
// camera (each frame from the Input stand-in's touch or mouse: the camera it sits on and the touch's screen position),
// and Notify sends an input message (OnClick, OnPress ...) to an object. Nothing is drawn, so no UI widget lies under a
// screen point and Raycast finds none.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	/// One finger or mouse button.
	public class MouseOrTouch
	{
		public Vector2 pos;
		public Vector2 lastPos;
		public Vector2 delta;
		public Vector2 totalDelta;
		public Camera pressedCam;
		public GameObject last;
		public GameObject current;
		public GameObject pressed;
		public GameObject dragged;
		public float pressTime = 0f;
		public float clickTime = 0f;
		public bool touchBegan = true;
		public bool pressStarted = false;
		public bool dragStarted = false;
	}

	public static List<UICamera> list = new List<UICamera>();

	public static Camera currentCamera = null;
	public static int currentTouchID = -100;
	public static MouseOrTouch currentTouch = null;
	public static Vector2 lastTouchPosition = Vector2.zero;
	public static Vector2 lastEventPosition = Vector2.zero;
	public static GameObject hoveredObject;
	public static bool inputHasFocus = false;

	static GameObject mSelected;

	public bool useMouse = true;
	public bool useTouch = true;
	public bool useKeyboard = true;

	public static GameObject selectedObject
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			if (mSelected != null) Notify(mSelected, "OnSelect", false);
			mSelected = value;
			if (mSelected != null) Notify(mSelected, "OnSelect", true);
		}
	}

	public Camera cachedCamera { get { return GetComponent<Camera>(); } }

	protected virtual void Awake() { if (!list.Contains(this)) list.Add(this); }
	protected virtual void OnDestroy() { list.Remove(this); }

	/// The frame's touch (or pressed mouse button): its position is the last touch and event position, seen through
	/// this camera.
	protected virtual void Update()
	{
		if (useTouch && Input.touchCount > 0)
		{
			lastTouchPosition = Input.GetTouch(0).position;
		}
		else if (useMouse && (Input.GetMouseButton(0) || Input.GetMouseButtonUp(0)))
		{
			lastTouchPosition = Input.mousePosition;
		}
		else
		{
			return;
		}
		lastEventPosition = lastTouchPosition;
		currentCamera = cachedCamera;
	}

	/// Whether a UI object lies under the screen point (none can: nothing is drawn).
	public static bool Raycast(Vector3 inPos)
	{
		hoveredObject = null;
		return false;
	}

	/// Sends an input message to the object and its behaviours, as a touch on it would.
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go == null || !go.activeInHierarchy) return;
		go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}
}
