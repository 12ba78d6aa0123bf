/*
 * When enabled, hands this object's camera to the active scene as its name-board UI camera.
 */
using UnityEngine;

public class CutsceneCamera : MonoBehaviour
{
	void OnEnable()
	{
		Camera cam = gameObject.GetComponent<Camera>();
		if (null != GameManager.CurActiveScene)
		{
			GameManager.CurActiveScene.ChangeNameBoardCamera_UI(cam);
		}
	}
}
