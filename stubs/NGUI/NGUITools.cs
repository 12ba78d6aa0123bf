// Stand-in for the NGUI widget library (not NGUI): NGUITools, helpers acting on the engine stand-in's object tree.
using UnityEngine;

public static class NGUITools
{
	/// The first T on the object or any of its parents.
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null) return null;
		return FindInParents<T>(go.transform);
	}

	public static T FindInParents<T>(Transform trans) where T : Component
	{
		while (trans != null)
		{
			T comp = trans.GetComponent<T>();
			if (comp != null) return comp;
			trans = trans.parent;
		}
		return null;
	}

	/// A new empty child under 'parent', on its layer, with an identity local transform.
	public static GameObject AddChild(GameObject parent)
	{
		GameObject go = new GameObject();
		Attach(parent, go);
		return go;
	}

	/// A copy of 'prefab' under 'parent', on its layer, with an identity local transform.
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab);
		if (go != null) Attach(parent, go);
		return go;
	}

	static void Attach(GameObject parent, GameObject go)
	{
		if (parent == null) return;
		Transform t = go.transform;
		t.parent = parent.transform;
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
		go.layer = parent.layer;
	}

	public static void SetActive(GameObject go, bool state)
	{
		if (go != null) go.SetActive(state);
	}

	public static bool GetActive(GameObject go)
	{
		return go != null && go.activeInHierarchy;
	}

	public static bool GetActive(Behaviour mb)
	{
		return mb != null && mb.enabled && mb.gameObject.activeInHierarchy;
	}

	public static void Destroy(Object obj)
	{
		if (obj == null) return;
		GameObject go = obj as GameObject;
		if (go != null) go.transform.parent = null;
		Object.Destroy(obj);
	}

	/// Sizes the object's box collider to its widget's rectangle.
	public static void UpdateWidgetCollider(GameObject go)
	{
		if (go == null) return;
		BoxCollider box = go.GetComponent<BoxCollider>();
		UIWidget w = go.GetComponent<UIWidget>();
		if (box == null || w == null) return;
		Vector3[] c = w.localCorners;
		box.center = new Vector3((c[0].x + c[2].x) * 0.5f, (c[0].y + c[2].y) * 0.5f, box.center.z);
		box.size = new Vector3(c[2].x - c[0].x, c[2].y - c[0].y, box.size.z);
	}
}
