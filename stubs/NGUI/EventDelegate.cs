// Stand-in for the NGUI widget library (not NGUI): EventDelegate, a callback kept in widget event lists
// (a plain delegate, or a method name looked up on a target behaviour and called by reflection).
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
	public delegate void Callback();

	MonoBehaviour mTarget;
	string mMethodName;
	Callback mCachedCallback;
	public bool oneShot = false;

	public EventDelegate() { }
	public EventDelegate(Callback call) { mCachedCallback = call; }
	public EventDelegate(MonoBehaviour target, string methodName)
	{
		mTarget = target;
		mMethodName = methodName;
	}

	public MonoBehaviour target { get { return mTarget; } }
	public string methodName { get { return mMethodName; } }

	public bool isValid
	{
		get { return mCachedCallback != null || (mTarget != null && !string.IsNullOrEmpty(mMethodName)); }
	}

	/// Calls the delegate; returns false when there was nothing to call.
	public bool Execute()
	{
		if (mCachedCallback != null)
		{
			mCachedCallback();
			return true;
		}
		if (mTarget == null || string.IsNullOrEmpty(mMethodName)) return false;
		// Only an instance method with no parameters is found here. NGUI's EventDelegate can also
		// call methods that take parameters, which it stores with the delegate.
		MethodInfo mi = mTarget.GetType().GetMethod(mMethodName,
			BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
		if (mi == null)
		{
			Debug.LogError("EventDelegate: no method " + mMethodName + " on " + mTarget.GetType().Name);
			return false;
		}
		mi.Invoke(mTarget, null);
		return true;
	}

	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		// Here null entries are removed from the list, and an exception thrown by a callback ends
		// the loop. NGUI's EventDelegate leaves null entries in place and catches and logs such
		// exceptions.
		for (int i = 0; i < list.Count; )
		{
			EventDelegate del = list[i];
			if (del == null) { list.RemoveAt(i); continue; }
			del.Execute();
			if (i >= list.Count) break;
			if (list[i] != del) continue;
			if (del.oneShot) { list.RemoveAt(i); continue; }
			++i;
		}
	}

	public static bool IsValid(List<EventDelegate> list)
	{
		if (list == null) return false;
		foreach (EventDelegate d in list) if (d != null && d.isValid) return true;
		return false;
	}

	public static EventDelegate Set(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return null;
		list.Clear();
		EventDelegate del = new EventDelegate(callback);
		list.Add(del);
		return del;
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

	public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
	{
		if (list == null) return null;
		foreach (EventDelegate d in list)
			if (d != null && d.mCachedCallback == callback) return d;
		EventDelegate del = new EventDelegate(callback);
		del.oneShot = oneShot;
		list.Add(del);
		return del;
	}

	public static void Add(List<EventDelegate> list, EventDelegate ev) { Add(list, ev, ev != null && ev.oneShot); }

	public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
	{
		if (list == null || ev == null) return;
		foreach (EventDelegate d in list) if (d != null && d.Equals(ev)) return;
		EventDelegate copy = new EventDelegate();
		copy.mTarget = ev.mTarget;
		copy.mMethodName = ev.mMethodName;
		copy.mCachedCallback = ev.mCachedCallback;
		copy.oneShot = oneShot;
		list.Add(copy);
	}

	public static bool Remove(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return false;
		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i] != null && list[i].mCachedCallback == callback)
			{
				list.RemoveAt(i);
				return true;
			}
		}
		return false;
	}

	public override bool Equals(object obj)
	{
		EventDelegate other = obj as EventDelegate;
		if (other == null) return false;
		if (mCachedCallback != null) return mCachedCallback == other.mCachedCallback;
		return mTarget == other.mTarget && mMethodName == other.mMethodName;
	}

	public override int GetHashCode() { return mMethodName == null ? 0 : mMethodName.GetHashCode(); }
}
