// Stand-in for the Spine Unity runtime (not the runtime): the renderer component; builds a (bone-less) skeleton on Reset, draws nothing.
using UnityEngine;

/// <summary>
/// Reset rebuilds the skeleton and tells UpdateBones listeners after each update; no mesh is made.
/// </summary>
public class SkeletonRenderer : MonoBehaviour {
	public event UpdateBonesDelegate UpdateLocal;

	[System.NonSerialized] public Spine.Skeleton skeleton;

	public bool valid { get { return skeleton != null; } }

	public virtual void Reset () {
		skeleton = new Spine.Skeleton();
	}

	public virtual void Awake () {
		Reset();
	}

	protected void RaiseUpdateLocal () {
		if (UpdateLocal != null) UpdateLocal(this);
	}
}
