using UnityEngine;

public class gero : MonoBehaviour {

	private bool gyroBool;

	private Gyroscope gyro;
	private Quaternion rotFix;

	private Vector3 m_LastEuler;

	// Use this for initialization
	void Start () {

		// Reparent the camera under a new object at the same position, so the gyro drives only its
		// local rotation and the parent keeps its old place in the hierarchy.
		Transform tempParent = this.transform.parent;
		var parentGameObject = new GameObject("camParent");
		parentGameObject.transform.position = this.transform.position;
		this.transform.parent = parentGameObject.transform;
		parentGameObject.transform.parent = tempParent;

		gyroBool = SystemInfo.supportsGyroscope;

		if (gyroBool) {
			gyro = Input.gyro;
			gyro.enabled = true;

			if(Screen.orientation == ScreenOrientation.LandscapeLeft) {
				parentGameObject.transform.eulerAngles = new Vector3(0f,0f,0f);
			}
		} else {
			Debug.Log("NO GYRO");
		}
		// Seed the fallback angle so the first snap-back has a valid rotation.
		m_LastEuler = transform.eulerAngles;
	}
	
	// Update is called once per frame
	void Update () {

		if (gyroBool) {

			rotFix = gyro.attitude;
			// Shrinking and negating x and y damps and mirrors the tilt, and zeroing z drops it.
			rotFix.x *= -0.15f;
			rotFix.y *= -0.15f;
			rotFix.z *= 0.0f;

			Vector3 newEuler = rotFix.eulerAngles;
			this.transform.localRotation = rotFix;

			// Set up a plane(floor) with y axis zero
			Vector3 floorHorizontal = new Vector3(this.transform.forward.x, 0, this.transform.forward.z);
			// Avoid motion sickness, if the rotation is too high it will reset to the previous one
			if(Vector3.Angle(Vector3.forward, floorHorizontal) > 20) {
				this.transform.localRotation = Quaternion.Euler(m_LastEuler);
				newEuler = m_LastEuler;
			}

			// Set up a plane(wall) with x axis zero
			Vector3 floorVertical = new Vector3(0, this.transform.forward.y, this.transform.forward.z);
			if(Vector3.Angle(Vector3.forward, floorVertical) > 10) {
				this.transform.localRotation = Quaternion.Euler(m_LastEuler);
				newEuler = m_LastEuler;
			}

			// After a snap-back this keeps the previous accepted angle.
			m_LastEuler = newEuler;
		}
	}
}
