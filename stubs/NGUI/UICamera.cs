// Stand-in for the NGUI widget library (not NGUI): UICamera, the UI event source. Each frame it reads the Input stand-in's
// touches (the last one's position and this camera stay as the last touch/event position and the event camera) and
// sends the widget under a finger NGUI's messages (OnPress, OnDragStart, OnDrag, OnDragEnd, OnClick); Notify
// sends one message to an object. The widget under a screen point is the one with a collider (as NGUI raycasts colliders)
// whose rectangle (transform position, size and pivot, UI units being pixels of the screen with the UI root's origin at
// its centre) holds the point, the highest depth on top.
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

	/// Whether a UI object lies under the screen point; hoveredObject is that object.
	public static bool Raycast(Vector3 inPos)
	{
		hoveredObject = null;
		int depth = int.MinValue;
		foreach (Collider col in Object.FindObjectsOfType<Collider>())
		{
			UIWidget w = col.enabled ? col.GetComponent<UIWidget>() : null;
			if (w == null || w.depth < depth) continue;
			Vector3 at = w.transform.position;
			Vector3[] corners = w.localCorners;
			float x = inPos.x - Screen.width * 0.5f - at.x, y = inPos.y - Screen.height * 0.5f - at.y;
			if (x < corners[0].x || x > corners[2].x || y < corners[0].y || y > corners[2].y) continue;
			hoveredObject = w.gameObject;
			depth = w.depth;
		}
		return hoveredObject != null;
	}

	static Dictionary<int, MouseOrTouch> mTouches = new Dictionary<int, MouseOrTouch>();

	/// The fingers of this frame (the first UICamera reads them): press, drag and release on the widget first pressed.
	void Update()
	{
		if (!useTouch || list.Count == 0 || list[0] != this) return;
		currentCamera = cachedCamera;
		for (int i = 0; i < Input.touchCount; i++)
		{
			Touch touch = Input.GetTouch(i);
			MouseOrTouch t;
			if (!mTouches.TryGetValue(touch.fingerId, out t))
			{
				t = new MouseOrTouch();
				mTouches[touch.fingerId] = t;
			}
			currentTouchID = touch.fingerId;
			currentTouch = t;
			t.lastPos = t.pos;
			t.pos = touch.position;
			lastTouchPosition = t.pos;
			lastEventPosition = t.pos;
			if (touch.phase == TouchPhase.Began)
			{
				t.touchBegan = true;
				t.delta = t.totalDelta = Vector2.zero;
				Raycast(t.pos);
				t.current = t.pressed = hoveredObject;
				t.pressStarted = true;
				t.dragStarted = false;
				t.pressTime = Time.time;
				Notify(t.pressed, "OnPress", true);
			}
			else if (touch.phase == TouchPhase.Moved)
			{
				t.touchBegan = false;
				t.delta = t.pos - t.lastPos;
				t.totalDelta += t.delta;
				if (t.pressed != null && t.delta != Vector2.zero)
				{
					if (!t.dragStarted)
					{
						t.dragStarted = true;
						t.dragged = t.pressed;
						Notify(t.dragged, "OnDragStart", null);
					}
					Notify(t.dragged, "OnDrag", t.delta);
				}
			}
			else if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
			{
				t.delta = t.pos - t.lastPos;
				t.totalDelta += t.delta;
				if (t.pressed != null)
				{
					if (t.delta != Vector2.zero && t.dragStarted) Notify(t.dragged, "OnDrag", t.delta);
					Notify(t.pressed, "OnPress", false);
					if (t.dragStarted) Notify(t.dragged, "OnDragEnd", null);
					// A release with the finger still on the pressed widget and little movement is a click.
					Raycast(t.pos);
					if (hoveredObject == t.pressed && t.totalDelta.magnitude < 40f)
					{
						t.clickTime = Time.time;
						Notify(t.pressed, "OnClick", null);
					}
				}
				mTouches.Remove(touch.fingerId);
			}
		}
		currentTouch = null;
		currentTouchID = -100;
	}

	/// Sends an input message to the object and its behaviours, as a touch on it would.
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go == null || !go.activeInHierarchy) return;
		go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}
}
