/*
 * Receives platform events as string-argument handlers on a Unity MonoBehaviour and routes them
 * into game systems. A successful login event carries a token that a coroutine sends as a bearer
 * header to LoginData.SDKLoginUrl. The JSON reply is parsed with LitJson and either stores the
 * account through LoginData.SetAccountInfo or shows an error box. Speech events restore normal
 * sound via LeaveChatVoice and then pass the recognised text and recorded audio to whichever chat
 * UI is present. Other handlers forward a picked photo, verify a phone number by packet, parse
 * recharge info and log pay or touch events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class PlatformListener : MonoBehaviour
{
    // ======================= 平台对应函数 ========================
    private void OnPickImage(string name)
    {
        // Does nothing unless both the relation controller and its personal-space view exist, so
        // the picked photo is dropped otherwise.
        if (RelationController.Instance()
            && RelationController.Instance().m_SelfPersonalSpace != null)
        {
            RelationController.Instance().m_SelfPersonalSpace.OnPhotoBePickedUp(name);
        }
    }

    private void OnSDKInitSuccess(string param)
    {
        LogModule.DebugLog("sdk:init sucess " + param);
    }

    private void OnSDKInitFail(string param)
    {
        LogModule.DebugLog("sdk:init fail " + param);
    }

    private void OnSDKLoginSuccess(string param)
    {
        LogModule.DebugLog("sdk:login success");
		// The payload must be exactly two tab-separated fields, and only the second, the token, is
		// used. For example, "abc\ttok123" fetches the mobile id with "tok123". One or three
		// fields log an error and show no message box.
		string[] strParams = param.Split('\t');
		if(strParams.Length != 2)
		{
			LogModule.ErrorLog("param error");
			return;
		}

        StartCoroutine(LoadMobileIDBySDKServer(strParams[1]));
    }
    
    /// <summary>
    /// Error paths show the #{1757} message with a distinct trailing code so failures can be told
    /// apart: 1 for missing status, 2 for a missing mobile.id, 3 for an empty id, 4 for missing
    /// error fields and 5 for a server error carrying error_message. Codes 0, 6 and 7 come from
    /// LoadMobileIDBySDKServer.
    /// </summary>
    public void LoadURGFMobileID(string strJsonData, string strToken)
    {
        try
        {
            string strTip = string.Empty;
            JsonData data = JsonMapper.ToObject<JsonData>(strJsonData);
            // Unparseable text makes JsonMapper throw rather than return null, so the catch below
            // handles it with only an error log and no message box.
            if (data == null || !data.Keys.Contains("status"))
            {
                strTip = StrDictionary.GetClientDictionaryString("#{1757}", string.Empty, 21, 1);
                MessageBoxController.OpenOKBox(strTip);
            }
            else
            {
                // Any status other than "success" is treated as a server-reported failure.
                if (data["status"].Equals(((JsonData)("success"))))
                {
                    if (!data.Keys.Contains("mobile") || !data["mobile"].Keys.Contains("id"))
                    {
                        strTip = StrDictionary.GetClientDictionaryString("#{1757}", string.Empty, 21, 2);
                        MessageBoxController.OpenOKBox(strTip);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(data["mobile"]["id"].ToString()))
                        {
                            strTip = StrDictionary.GetClientDictionaryString("#{1757}", string.Empty, 21, 3);
                            MessageBoxController.OpenOKBox(strTip);
                        }
                        else
                        {
                            // The account id comes from the reply, and the token is the one that
                            // was sent. The login controller is told only after the account info
                            // is stored.
                            LoginData.SetAccountInfo(data["mobile"]["id"].ToString(), strToken);
                            if (null != UIControllerBase<LoginController>.Instance())
                            {
                                UIControllerBase<LoginController>.Instance().OnSDKLogin();
                            }
                        }
                        
                    }
                }
                else
                {
                    if (!data.Keys.Contains("error_code") || !data.Keys.Contains("error_message"))
                    {
                        strTip = StrDictionary.GetClientDictionaryString("#{1757}", string.Empty, 21, 4);
                        MessageBoxController.OpenOKBox(strTip);
                    }
                    else
                    {
                        // Passes the server's error_message into the dictionary string so the box
                        // shows the server's wording.
                        strTip = StrDictionary.GetClientDictionaryString("#{1757}", data["error_message"], 21, 5);
                        MessageBoxController.OpenOKBox(strTip);
                    }
                }
            }
        }
        catch (Exception e)
        {
            // Catches everything inside, including a malformed reply or a non-object "mobile"
            // field, and only logs the message, so the user sees nothing.
            LogModule.ErrorLog(e.Message);
        }
    }

    /// <summary>
    /// Checks the token, then the configured login URL, and shows a coded error box for each that
    /// is empty before any request is made.
    /// </summary>
    private IEnumerator LoadMobileIDBySDKServer(string token)
    {
        if (string.IsNullOrEmpty(token))
        {
            string strTip = StrDictionary.GetClientDictionaryString("#{1757}", string.Empty, 21, 6);
            MessageBoxController.OpenOKBox(strTip);
            yield break;
        }
        
        if (string.IsNullOrEmpty(LoginData.SDKLoginUrl))
        {
            string strTip = StrDictionary.GetClientDictionaryString("#{1757}", string.Empty, 21, 7);
            MessageBoxController.OpenOKBox(strTip);
            yield break;
        }
        
        LogModule.DebugLog("LoadMobileIDBySDKServer");
        Dictionary<string, string> tempHeaders = new Dictionary<string, string>();
        tempHeaders.Add("Authorization", "Bearer " + token);
        tempHeaders.Add("User-Agent", "Dalvik/1.6.0 (Linux; U; Android 4.4.2; Lenovo K920 Build/KVT49L)");
        // Passing null as the post data makes this a GET request carrying only the custom headers.
        WWW www = new WWW(LoginData.SDKLoginUrl, null, tempHeaders);
        // Suspends the coroutine until the request finishes, so the error and text below are read
        // only when it is done.
        yield return www;
        // A transport error shows its text with code 0, and the body is parsed only when there is
        // no error.
        if (!string.IsNullOrEmpty(www.error))
        {
            var erroTip = StrDictionary.GetClientDictionaryString("#{1757}", www.error, 21, 0);
            MessageBoxController.OpenOKBox(erroTip);
        }
        else
        {
            LoadURGFMobileID(www.text, token);
        }
    }
    
    private void OnSDKLoginFail(string param)
    {
        LogModule.DebugLog("sdk:login fail " + param);
    }

    /// <summary>
    /// Clears the stored account first. The game-level logout runs only when no scene is loading,
    /// so a logout during loading clears credentials without running OnAccountLogout.
    /// </summary>
    private void OnSDKLogout(string param)
    {
        LoginData.SetAccountInfo(string.Empty, string.Empty);
        
        if (!GameManager.LoadingScene)
        {
            GameManager.OnAccountLogout();
        }
        LogModule.DebugLog("sdk:logout " + param);

    }

    private void OnSDKPaySuccess(string param)
    {
        LogModule.DebugLog("sdk:pay success " + param);
    }

    private void OnSDKPayFail(string param)
    {
        LogModule.DebugLog("sdk:pay fail " + param);
    }
    private void OnSDKPayCancel(string param)
    {
        LogModule.DebugLog("sdk:pay cancel " + param);
    }
    
    private void OnTouchBegin(string param)
    {
        LogModule.DebugLog("sdk:OnTouchBegin force = " + param);
    }
    
    private void OnTouchMove(string param)
    {
        LogModule.DebugLog("sdk:OnTouchMove force = " + param);
    }
    
    private void OnTouchEndOrCancel(string param)
    {
        LogModule.DebugLog("sdk:OnTouchEndOrCancel force = " + param);
    }
    

    /// <summary>
    /// Restores sound, then passes the result and the recorded buffer to exactly one receiver, the
    /// first that matches in this order: live show host, loudspeaker window (only while its send
    /// panel is active), chat info, chat frame (if active), chat room (if active), relation
    /// controller. If none match, the result is dropped.
    /// </summary>
    private void OnSougouSpeechResult(string result)
    {
        if (GameManager.SoundManager != null)
        {
            GameManager.SoundManager.LeaveChatVoice();
        }
        
        byte[] buffer = PlatformHelper.SougouSpeechGetAudioBuffer();
        if (LiveShowHostLogic.Instance() != null)
        {
            LiveShowHostLogic.Instance().OnSougouSpeechResult(result, buffer);
        }
        else if (LoudSpeakerWindow.Instance() != null && LoudSpeakerWindow.Instance().m_LoudSpeakerSend.activeInHierarchy)
        {
            LoudSpeakerWindow.Instance().OnSougouSpeechResult(result, buffer);
        }
        else if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().OnSougouSpeechResult(result, buffer);
        }
        else if (ChatFrameController.Instance() != null && ChatFrameController.Instance().gameObject.activeInHierarchy)
        {
            ChatFrameController.Instance().OnSougouSpeechResult(result, buffer);
        }
        else if (ChatRoomChatController.Instance() != null && ChatRoomChatController.Instance().gameObject.activeInHierarchy)
        {
            ChatRoomChatController.Instance().OnSougouSpeechResult(result, buffer);
        }
        else if (RelationController.Instance() != null)
        {
            RelationController.Instance().OnSougouSpeechResult(result, buffer);
        }
    }

    /// <summary>
    /// The active chat frame is told about the error before the code is parsed, so it gets told
    /// even when the code is unreadable.
    /// </summary>
    private void OnSougouSpeechError(string errorcode)
    {
        if (GameManager.SoundManager != null)
        {
            GameManager.SoundManager.LeaveChatVoice();
        }
        
        if (ChatFrameController.Instance() != null && ChatFrameController.Instance().gameObject.activeInHierarchy)
        {
            ChatFrameController.Instance().OnSougouSpeechError();
        }
        
        int tempErrorCode = -1;
        // A non-numeric code is written to the Unity log and no notice is shown.
        if (!int.TryParse(errorcode, out tempErrorCode))
        {
            Debug.Log(errorcode);
            return;
        }
        // Codes 1–14 each show the notice numbered code + 2907, so code 1 shows 2908 and code 14
        // shows 2921. Any other number shows nothing.
        switch (tempErrorCode)
        {
            case 1:
                Utils.CentreNotice(2908);
                break;
            case 2:
                Utils.CentreNotice(2909);
                break;
            case 3:
                Utils.CentreNotice(2910);
                break;
            case 4:
                Utils.CentreNotice(2911);
                break;
            case 5:
                Utils.CentreNotice(2912);
                break;
            case 6:
                Utils.CentreNotice(2913);
                break;
            case 7:
                Utils.CentreNotice(2914);
                break;
            case 8:
                Utils.CentreNotice(2915);
                break;
            case 9:
                Utils.CentreNotice(2916);
                break;
            case 10:
                Utils.CentreNotice(2917);
                break;
            case 11:
                Utils.CentreNotice(2918);
                break;
            case 12:
                Utils.CentreNotice(2919);
                break;
            case 13:
                Utils.CentreNotice(2920);
                break;
            case 14:
                Utils.CentreNotice(2921);
                break;
            default:
                break;
        }
    }
    
    /// <summary>
    /// Unlike the result handler, this tells every existing voice UI that playback has finished,
    /// not only the first one found.
    /// </summary>
    private void OnSougouSpeechPlayerDidFinishPlaying()
    {
        if (GameManager.SoundManager != null)
        {
            GameManager.SoundManager.LeaveChatVoice();
        }
        
        if (ChatRoomChatController.Instance() != null)
        {
            ChatRoomChatController.Instance().HandlePlayVoiceChatFinish();
        }
        if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().HandlePlayVoiceChatFinish();
        }
        if (ChatFrameController.Instance() != null)
        {
            ChatFrameController.Instance().HandlePlayVoiceChatFinish();
        }
        if (LoudSpeakerWindow.Instance() != null)
        {
            LoudSpeakerWindow.Instance().HandlePlayVoiceChatFinish();
        }
        if (RelationController.Instance() != null)
        {
            RelationController.Instance().HandlePlayVoiceChatFinish();
        }
    }
    
    /// <summary>
    /// Stores the action for the game manager to pick up later; a null action leaves the previous
    /// value in place.
    /// </summary>
    private void ExecuteQuickAction(string param)
    {
        LogModule.DebugLog("sdk:ExecuteQuickAction action = " + param);

        if (null != param)
        {
            GameManager.My3dTouchEnvent = param;
        }

    }

    private void OnSaveImageToGallery()
    {
        Utils.CentreNotice(5078);
    }

    
    /// <summary>
    /// Opens the live-show UI only if it is not already open, so repeated events do not stack
    /// windows.
    /// </summary>
    private void OnBeginLiveShow()
    {
        if(null == iOSLiveShowController.Instance())
        {
            UIManager.ShowUI(UIInfo.iOSLiveShowRoot, null, null);
        }
    }

    private void OnVerifyPhoneNum(string param)
    {
       int  iSuccess = -1;
        // TryParse sets iSuccess to 0 when parsing fails, so an unreadable payload is treated like
        // any value other than 1 and does nothing.
        int.TryParse(param, out iSuccess);
        
        
        if(1 == iSuccess)
        {
            string strTail = PlatformHelper.CellphoneTail();
            if(string.IsNullOrEmpty(strTail))
            {
                Utils.CentreNotice("#{4001}");
                return;
            }
            

            // Keeps only the last four characters, so "987654" becomes "7654"; tails of four
            // characters or fewer are sent whole.
            if (strTail.Length > 4)
            {
                strTail = strTail.Substring(strTail.Length - 4, 4);
            }

            CG_ASK_REVIEWBINDPHONEBONUS_PAK cmd = new CG_ASK_REVIEWBINDPHONEBONUS_PAK();
            cmd.data.phoneTail = strTail;

            cmd.SendPacket();
        }
    }
    /// <summary>
    /// Entries are separated by ';' and fields within each entry by ','. Each entry needs at least
    /// four fields, and field two must be key=value, of which only the value is kept. For example,
    /// " A, type=B , C, D" stores ("A", "B", "C", "D"), with every part trimmed.
    /// </summary>
    private void OnUrgfRechargeInfoRet(string param)
    {
        string[] rechargeInfos = param.Split(';');
        for(int i =0; i < rechargeInfos.Length;i++)
        {
            string[] rechargeInfo = rechargeInfos[i].Split(',');
            // A trailing ';' yields an empty entry, which fails this check and is logged and
            // skipped rather than stopping the loop.
            if(rechargeInfo.Length < 4)
            {
                Debug.Log("UrgfRechargeInfoRet error! param invalid!");
                continue;
            }
            // Only the text after the first '=' up to any second '=' is used, so "type=B=X" yields
            // "B".
            string[] key_val = rechargeInfo[1].Split('=');
            if(key_val.Length < 2)
            {
                Debug.Log("UrgfRechargeInfoRet error! MoneyType invalid!");
                continue;
            }
            LoginData.SetSdkRechargeInfoUrgf(rechargeInfo[0].Trim(),key_val[1].Trim(),rechargeInfo[2].Trim(),rechargeInfo[3].Trim());
        }
    
    }
}
