/*
 * Drives the launch scene from start-up to the login scene. InitGame may play the first-run movie,
 * then calls PlayCGFinish, which either lets UpdateHelper check and download resources or skips
 * straight to FinishCheckRes. While UpdateHelper works, Update polls its CurUpdateStep each frame,
 * turns every new step into slider and tip changes, and on FINISH calls FinishCheckRes itself. A
 * successful check leads to LoadServerList, then common asset loading reported through
 * OnLoadAsset, then table reading, model preloading and GameManager.EnterLoginScene. The slider
 * moves through fixed bands: 0 to 0.8 for updating, 0.8 to 0.85 for the server list, 0.85 to 0.95
 * for assets, and 1 at the end.
 */
using UnityEngine;
using UnityEngine.CrashLog;
using System.Collections;
using Games.Table;

/// <summary>
/// Launch场景逻辑
/// </summary>
public class LaunchSceneLogic : MonoBehaviour
{
    /// <summary>
    /// Model bundle names that PreloadAssets loads before the login scene; OnPreloadFinish
    /// instantiates each one that loaded.
    /// </summary>
    private string[] modelPreloads = {"Fb_qingyun_yuchi_1"};
    // UI ==========================================================

    public ClipSlider   loadingSlider;
    public UILabel      loadingTip;

    // 加载进度窗口
    public GameObject   objLoadingWindow;

    // 资源加载窗口 
    public GameObject   objResLoadingTip;   
    /// <summary>
    /// Labels of the download prompt; Update fills them at the AskIsDonwload step, only when the
    /// download is big enough to ask about.
    /// </summary>
    public UILabel      labelDownloadOkButton;
    public UILabel      labelDownloadCancelButton;
    public UILabel      labelDownloadContent;

    // 资源下载失败窗口
    public GameObject   objResErrorTip;
    /// <summary>
    /// Filled by ShowResErrorTip just before it shows objResErrorTip.
    /// </summary>
    public UILabel      labelResErrorOkButton;
    public UILabel      labelResErrorContent;
    
    // 更新类
    private UpdateHelper    m_updateHelper;                 // 准备更新
    /// <summary>
    /// Step seen on the previous frame; comparing it with CurUpdateStep makes each step's UI change
    /// run once rather than every frame.
    /// </summary>
    private UpdateHelper.UpdateStep m_lastUpdateStep;       // 上一次更新步骤

	/// <summary>
	/// Shown with the loading window on every launch except the one that plays the first-run movie.
	/// </summary>
	public GameObject objZhuzi;

    void Awake()
    {
        CrashReporting.Init("YOUR_CRASH_REPORTING_PROJECT_ID", string.Empty, string.Empty);
        LogModule.RegisterCallBack();
        PlatformHelper.GameStart();
        Caching.CleanCache();
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    /// <summary>
    /// By the time InitGame starts, Awake has already set up logging and the platform, cleared
    /// Unity's cache and kept the screen awake.
    /// </summary>
    void Start()
    {
        PlatformHelper.RecordEvent("01_GameStart");
        StartCoroutine(InitGame());
    }

    /// <summary>
    /// On a first run it clears IsAppFirstRun, plays the movie, waits one second and leaves
    /// objZhuzi hidden; otherwise objZhuzi is shown with the loading window. PlayCGFinish is then
    /// called directly in both cases.
    /// </summary>
    IEnumerator InitGame()
    {
        bool bShowZhuzi = true;
        if(PlayerPreferenceData.IsAppFirstRun)
        {
            bShowZhuzi = false;
            PlayerPreferenceData.IsAppFirstRun = false;
            PlatformHelper.RecordEvent("02_PlayCG");
            Handheld.PlayFullScreenMovie("CG_FIRST.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
            yield return new WaitForSeconds(1f);
        }
        objLoadingWindow.SetActive(true);
		if (bShowZhuzi) {
			objZhuzi.SetActive(true);		
		}
	  PlayCGFinish(string.Empty,false);
        yield return null;
    }

    // CG 播放完毕
    void PlayCGFinish(string path ,bool bJump)
    {
        PlatformHelper.RecordEvent("03_BeginUpdateRes");
        // Assigned whether or not updating is enabled; Update and OnDoDownload do nothing while
        // this is null.
        m_updateHelper = Utils.TryAddComponent<UpdateHelper>(gameObject);
        if( PlatformHelper.IsEnableUpdate() )
        {
            m_updateHelper.StartCheckRes(PlatformHelper.GetResFolderPath());
        }
        else
        {
            // With updating disabled the check counts as passed and the server list loads at once.
            FinishCheckRes(true);
        }
    }

    // 检测资源结束
    public void FinishCheckRes(bool bSuccess)
    {
        PlatformHelper.RecordEvent("04_AskServerList");
        // The event is recorded either way, but only success continues to the server list; a
        // failure stops the launch here.
        if(bSuccess)
        {
            //获得了serverlist
            StartCoroutine(LoadServerList());         
        }
    }

    // 更新进度条
    void OnLoadAsset(float percent)
    {
        // Asset progress 0..1 maps onto 0.85..0.95: percent 0.5 gives 0.85 + 0.05 = 0.9. Tables
        // are read and the preload started only once percent reaches 1.
        loadingSlider.SetNextProgress(0.85f + percent * 0.1f);
        if (percent >= 1)
        {
            //读取table文件
            GameManager.InitGame();
            loadingSlider.SetNextProgress(1);
            PreloadAssets();
        }
    }

    // 开始下载
    public void OnDoDownload()
    {
        // Guards a call made before PlayCGFinish has created the helper.
        if (null == m_updateHelper)
            return;
        objResLoadingTip.SetActive(false);
        m_updateHelper.DownloadCurFileList();
    }

    // 报告资源错误
    public void OnReportError()
    {
        // Only hides the error window; nothing is retried here.
        objResErrorTip.SetActive(false);
    }

    // 取消下载
    public void OnCancelDownload()
    {
        objResLoadingTip.SetActive(false);
        // Hides the prompt and shows tip 19 without asking UpdateHelper to download.
        loadingTip.text = UpdateTips.GetTipByID(19);
    }

    // 获取 LoginData.bin 文件
    IEnumerator LoadServerList()
    {
        loadingTip.text = UpdateTips.GetTipByID(20);
        loadingSlider.SetNextProgress(0.8f);

        //获取serverlist的url
        string curServerPath = PlatformHelper.GetServerListPath();
        string localLoadPath = string.Empty;
        localLoadPath = Application.streamingAssetsPath + "/ServerList.txt";

        // A path of "0" selects the ServerList.txt in StreamingAssets, read with GetWWWRes; any
        // other value is fetched with GetCDNWWW.
        bool bUseLocal = curServerPath == "0";
        WWW retWWWServerList = null;

        //如果是本地，下载文件
        if (bUseLocal)
        {
            yield return StartCoroutine(DownloadHelper.GetWWWRes(localLoadPath,(value)=>{retWWWServerList = value;},1, false));
            // A null result or a non-empty error string ends the launch with tip 22.
            if (retWWWServerList == null || !string.IsNullOrEmpty(retWWWServerList.error))
            {
                loadingTip.text = UpdateTips.GetTipByID(22);
                yield break;
            }
        }
        else
        {
            yield return StartCoroutine(DownloadHelper.GetCDNWWW(curServerPath, (value) => { retWWWServerList = value; }, 1, true));

            if (retWWWServerList == null || !string.IsNullOrEmpty(retWWWServerList.error))
            {
                loadingTip.text = UpdateTips.GetTipByID(22);
                yield break;
            }
        }
        
        // Text that LoginData.InitServerList rejects ends the launch with tip 29, so assets never
        // load without a parsed list.
        if(!LoginData.InitServerList(retWWWServerList.text))
        {
            loadingTip.text = UpdateTips.GetTipByID(29);
            yield break;
        }
       
        loadingTip.text = UpdateTips.GetTipByID(21);
        loadingSlider.SetNextProgress(0.85f);

        PlatformHelper.RecordEvent("05_BeginLoadRes");

        // OnLoadAsset gets this load's progress and finishes the launch once it reports 1.
        yield return StartCoroutine(AssetLoader.Instance.LoadCommonAssets(OnLoadAsset));
    }

    // 准备更新
    void Update()
    {
        if (null == m_updateHelper)
            return;
        // Step UI is applied once, on the frame the step changes; only the download progress below
        // refreshes every frame.
        if ( m_updateHelper.CurUpdateStep != m_lastUpdateStep )
        {
            switch (m_updateHelper.CurUpdateStep)
            {
                case UpdateHelper.UpdateStep.CheckVersion:
                    {
                        loadingSlider.SetNextProgress(0);
                        loadingTip.text = UpdateTips.GetTipByID(0);                       
                    }
                    break;

                case UpdateHelper.UpdateStep.GetFileList:
                    {
                        loadingSlider.SetNextProgress(0.1f);
                        loadingTip.text = UpdateTips.GetTipByID(1);                        
                    }
                    break;

                case UpdateHelper.UpdateStep.CompareRes:
                    {
                        loadingSlider.SetNextProgress(0.2f);
                        loadingTip.text = UpdateTips.GetTipByID(2);                        
                    }
                    break;

                case UpdateHelper.UpdateStep.AskIsDonwload:
                    {
                        loadingSlider.SetNextProgress(0.3f);
                        loadingTip.text = UpdateTips.GetTipByID(3);                        
                        // Kilobytes truncated, then one added: a total of 3000 gives (int)2.93 + 1
                        // = 3, and a total of 0 gives 1.
                        int totalSizeKB = (int)(m_updateHelper.DownloadTotalSize / 1024f) + 1;
                        // The prompt appears only when size tips are on and the size exceeds
                        // TipFileTotalSize; otherwise the download starts without asking.
                        if(UpdateHelper.IsNeedTipFileSize && totalSizeKB > UpdateHelper.TipFileTotalSize)
                        {                            
                            labelDownloadOkButton.text = UpdateTips.GetTipByID(27);
                            labelDownloadCancelButton.text = UpdateTips.GetTipByID(28);
                            labelDownloadContent.text = string.Format(UpdateTips.GetTipByID(4), totalSizeKB);
                            objResLoadingTip.SetActive(true);
                        }
                        else
                        {
                            OnDoDownload();
                        }
                    }
                    break;
                // Nothing is set here; the per-frame block after the switch shows download
                // progress.
                case UpdateHelper.UpdateStep.DownloadRes:
                    {
                    }
                    break;

                case UpdateHelper.UpdateStep.CheckRes:
                    {
                        loadingSlider.SetNextProgress(0.7f);
                        loadingTip.text = UpdateTips.GetTipByID(5);                        
                    }
                    break;

                case UpdateHelper.UpdateStep.CopyRes:
                    {
                        loadingSlider.SetNextProgress(0.75f);
                        loadingTip.text = UpdateTips.GetTipByID(6);                        
                    }
                    break;
                case UpdateHelper.UpdateStep.CleanCache:
                    {
                        loadingSlider.SetNextProgress(0.78f);
                        loadingTip.text = UpdateTips.GetTipByID(7);
                    }
                    break;
                case UpdateHelper.UpdateStep.FINISH:
                    {
                        // Success puts the slider at 0.8, the start of the server-list band, and
                        // continues through FinishCheckRes.
                        if (m_updateHelper.CurUpdateResult == UpdateHelper.UpdateResult.Success)
                        {
                            loadingSlider.SetNextProgress(0.8f);
                            loadingTip.text = UpdateTips.GetTipByID(8);
                           
                            FinishCheckRes(true);
                        }
                        else
                        {
                            // FinishCheckRes(false) only records its event; the tip then names the
                            // failing result.
                            FinishCheckRes(false);
                            loadingTip.text = UpdateTips.GetTipByID(9) + " : " + UpdateTips.GetUpdateErrorTip(m_updateHelper.CurUpdateResult);
                            // 下载报错 
                            if (m_updateHelper.CurUpdateResult == UpdateHelper.UpdateResult.DownloadInComplete ||
                                m_updateHelper.CurUpdateResult == UpdateHelper.UpdateResult.CopyDataFileFail ||
                                m_updateHelper.CurUpdateResult == UpdateHelper.UpdateResult.GenerateVersionFileFail ||
                                m_updateHelper.CurUpdateResult == UpdateHelper.UpdateResult.GenerateFileListFail ||
                                m_updateHelper.CurUpdateResult == UpdateHelper.UpdateResult.CleanCacheFail)
                            {
                                // Only the five listed results fetch and show the error window;
                                // any other failure shows just the tip.
                                StartCoroutine(ShowResErrorTip());
                            }
                        }
                    }
                    break;                
            }

            // Recorded after the switch, so each handler runs once per step change.
            m_lastUpdateStep = m_updateHelper.CurUpdateStep;
        }

        // 下载进度
        if(m_lastUpdateStep == UpdateHelper.UpdateStep.DownloadRes)
        {
            // The download fills 0.3..0.7 by bytes received: 512 of 2048 gives 0.3 + 0.4 * 0.25 =
            // 0.4. The text shows both sizes divided by 1024.
            loadingSlider.SetNextProgress(0.3f + 0.4f * ((float)m_updateHelper.CurDownloadSize / (float)m_updateHelper.DownloadTotalSize));            
            loadingTip.text = string.Format(UpdateTips.GetTipByID(10), m_updateHelper.CurDownloadSize / 1024,m_updateHelper.DownloadTotalSize / 1024);
        }
    }

    // 显示更新错误
    IEnumerator ShowResErrorTip()
    {
        // The message is fetched from PlatformHelper's path; a null result, an error or empty text
        // falls back to tip 30. The window opens only after the fetch ends.
        string resErrorTip = null;
        string tipPath = PlatformHelper.GetResErrorTipPath();
        WWW retWWW = null;
        yield return StartCoroutine(DownloadHelper.GetCDNWWW(tipPath, (value) => { retWWW = value; }, 1, true));

        if (retWWW != null && string.IsNullOrEmpty(retWWW.error))
        {
            resErrorTip = retWWW.text;
        }

        if (string.IsNullOrEmpty(resErrorTip))
        {
            resErrorTip = UpdateTips.GetTipByID(30);
        }

        labelResErrorOkButton.text = UpdateTips.GetTipByID(27);
        labelResErrorContent.text = string.Format(resErrorTip);
        objResErrorTip.SetActive(true);
    }

    //预加载模型
    void PreloadAssets()
    {
        // All listed models go into one BundleTask whose callback is OnPreloadFinish, queued on
        // the COMMON load queue.
        BundleTask task = new BundleTask(OnPreloadFinish);
        for (int i = 0; i < modelPreloads.Length; i++)
        {
            task.Add(BundleTask.BundleType.MODEL, modelPreloads[i], "tagEffect", false, string.Empty);
        }
        AssetManager.LoadBundle(task, AssetLoader.LoadQueueType.COMMON);
    }

    //预加载模型加载完毕
    void OnPreloadFinish(BundleTask task)
    {
        foreach (BundleTaskUnit unit in task.FinishList)
        {
            if (unit.assetLoaded != null)
            {
                // Each loaded model is instantiated at (10000, 10000, 10000), far from the origin;
                // units with no asset are skipped.
                GameObject asset = Instantiate(unit.assetLoaded) as GameObject;
                asset.transform.localPosition = new Vector3(10000, 10000, 10000);
            }
        }

        // The 3D Touch parameter moves into GameManager and is cleared in PlatformHelper;
        // LoginSceneLogic reads it from GameManager after the login scene is entered.
        GameManager.My3dTouchEnvent = PlatformHelper.Get3DTouchParam();
        PlatformHelper.Set3DTouchParam("");
        GameManager.EnterLoginScene();
    }
}
