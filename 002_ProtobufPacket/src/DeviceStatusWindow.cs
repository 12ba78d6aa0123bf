/*
 * Drives a status bar showing the server clock, network signal and battery, refreshed from
 * FixedUpdate on three countdown timers of 1, 5 and 30 seconds. Every 5-second tick first turns
 * the latest heartbeat round trip into a bar count, then sends a new heartbeat request and marks
 * it pending. The static OnResponHeartbeat closes that measurement when a reply comes back. The
 * pending flag, send time and last delay are static, so every instance shares them.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;

public class DeviceStatusWindow : MonoBehaviour
{
	public GameObject signalRoot;
	public GameObject[] signalArray;

    public GameObject wifiRoot;
	public GameObject[] wifiArray;

	public UISprite sprBattary;
    public UILabel  labelTime;

    /// <summary>
    /// Timers start at 0, so the first FixedUpdate refreshes the clock, signal and battery at once.
    /// </summary>
    float m_timer1;
    float m_timer5;
    float m_timer30;


	void Awake()
	{
	}

    //////////////////////////////////////////////
    // 网络延迟测试
    //////////////////////////////////////////////
    // 是否发送询问
    static bool m_bAskingDelay = false;
    static float m_lastDelay = 0.0f;
    static float m_askDelayTime = 0.0f;

    public static void OnResponHeartbeat()
    {

        // Only an outstanding request is measured; a reply with nothing pending leaves the last
        // delay unchanged. Example: a request asked at 100.0 s and answered at 100.3 s gives a
        // delay of 0.3 s.
        if (m_bAskingDelay)
        {
            m_lastDelay = Time.time - m_askDelayTime;
            m_bAskingDelay = false;
        }
    }
        
    void FixedUpdate()
	{
        DateTime serverTime = Utils.GetServerDateTime();

        m_timer1 -= Time.fixedDeltaTime;
        if (m_timer1 < 0.0f)
        {
            m_timer1 = 1.0f;
            // The hour is unpadded and the minute has two digits, so 9:05.
            labelTime.text = string.Format("{0}:{1:00}", serverTime.Hour, serverTime.Minute);
        }


        // 每5秒刷新网络信号
        m_timer5 -= Time.fixedDeltaTime;
        if (m_timer5 < 0.0f)
        {
            m_timer5 = 5.0f;

            // 更新显示
            int level = GetDelaylevel();

            // 如果网络的状态是WLAN网络，则显示WLAN图标
            PlatformHelper.NetworkState networkState = PlatformHelper.GetNetworkState();
            if (networkState == PlatformHelper.NetworkState.S_WIFI)
            {
                wifiRoot.SetActive(true);
                signalRoot.SetActive(false);
                // Lights the first level icons, stopping at the array end; the next loop darkens
                // the rest.
                for (int i = 0; i < level; ++i)
                {
                    if (i >= wifiArray.Length)
                    {
                        break;
                    }
                    wifiArray[i].SetActive(true);
                }
                for (int i = level; i < wifiArray.Length; ++i)
                {
                    wifiArray[i].SetActive(false);
                }
            }
            else
            {
                wifiRoot.SetActive(false);
                signalRoot.SetActive(true);
                for (int i = 0; i < level; ++i)
                {
                    if (i >= signalArray.Length)
                    {
                        break;
                    }
                    signalArray[i].SetActive(true);
                }
                for (int i = level; i < signalArray.Length; ++i)
                {
                    signalArray[i].SetActive(false);
                }
            }

            // 发送延迟检测请求
            m_bAskingDelay = true;
            m_askDelayTime = Time.time;
            new XX_REQUEST_HEARTBEAT_PAK()
            {
                data =
                {
                    ansi_time = 0
                }
            }.SendPacket();

        }

        m_timer30 -= Time.fixedDeltaTime;
        if (m_timer30 < 0.0f)
        {
            m_timer30 = 30.0f;

            float battary = PlatformHelper.GetBattaryLevel();
            sprBattary.fillAmount = battary;
        }



    }
	
    /// <summary>
    /// A request still pending at the next 5-second check gives 0 bars. Otherwise a delay under 0.5
    /// s gives 3, under 1.0 s gives 2, and anything slower gives 1.
    /// </summary>
    int GetDelaylevel()
    {
        if (m_bAskingDelay)
        {
            return 0;
        }
        else
        {
            if (m_lastDelay < 0.5f)
            {
                return 3;
            }
            if (m_lastDelay < 1.0f)
            {
                return 2;
            }
            return 1;
        }
    }
	

}
