/*
 * Holds the data for one finger event: its name, its detector and finger, and the selected object
 * with its raycast hit. Only code in the same assembly can set these values.
 */
using UnityEngine;

public class FingerEvent
{
	FingerEventDetector detector;
	FingerGestures.Finger finger;
    GameObject selection;
	string name = string.Empty;
    RaycastHit hit = new RaycastHit();

	public string Name { get { return name; } internal set { name = value; } }
	public FingerEventDetector Detector { get { return detector; } internal set { detector = value; } }

	public FingerGestures.Finger Finger { get { return finger; } internal set { finger = value; } }
	/// <summary>
	/// Position is read from the current finger and cannot be set here; a subclass may override it.
	/// </summary>
	public virtual Vector2 Position { get { return finger.Position; } internal set { throw new System.NotSupportedException( "Setting position is not supported on " + this.GetType() ); } }

	public GameObject Selection { get { return selection; } internal set { selection = value; } }
	public RaycastHit Hit { get { return hit; } internal set { hit = value; } }
}
