/*
 * Button handlers for the AppGiveScore window: OK and cancel each send a CG_CLIENT_BEHAVIOR_PAK,
 * type 1 or type 2, and then close the window. OK also starts UpdateHelper.ProcessUpdateApp on
 * AssetLoader's coroutine runner.
 */
using UnityEngine;

public class AppScoreWindow : UIControllerBase<AppScoreWindow>
{
	private void Awake()
	{
		UIControllerBase<AppScoreWindow>.SetInstance(this);
	}

	public void OnClickOK()
	{
		new CG_CLIENT_BEHAVIOR_PAK
		{
			data = 
			{
				type = 1
			}
		}.SendPacket();
		AppScoreData.OnClickGoToGiveScore();
		AssetLoader.Instance.StartCoroutine(UpdateHelper.ProcessUpdateApp());
		UIManager.CloseUI(UIInfo.AppGiveScore);
	}

	public void OnClickCancel()
	{
		new CG_CLIENT_BEHAVIOR_PAK
		{
			data = 
			{
				type = 2
			}
		}.SendPacket();
		UIManager.CloseUI(UIInfo.AppGiveScore);
	}
}
