/*
 * Forwards screen fade requests to the cutscene dialog controller, if one exists, and uses a
 * duration of 1 whenever the given duration is zero or negative.
 */
using UnityEngine;

public class CutsceneFade : MonoBehaviour 
{
	public void ScreenFadeIn(float duration)
	{
		if (null != CutsceneDialogController.Instance())
		{
			CutsceneDialogController.Instance().PlayFadeIn(duration <= 0 ? 1 : duration);
		}
	}

	public void ScreenFadeOut(float duration)
	{
		if (null != CutsceneDialogController.Instance())
		{
			CutsceneDialogController.Instance().PlayFadeOut(duration <= 0 ? 1 : duration);
		}
	}
}
