/*
 * Plays a scripted dialogue sequence with a typewriter text effect and a 3D or flat portrait of
 * the speaker. The static PlayStory stores the finish callback and the story row in static fields,
 * checks scene and position conditions, then opens the StoryPlayer UI; the instance that wakes up
 * reads those statics. FixedUpdate steps through content rows by index, and each line waits out
 * its LifeTime after its text has fully appeared, while Update reveals the text one character at a
 * time. When no further row exists, the server may be told the story finished, the UI closes and
 * the saved callback runs.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;

public class StoryPlayerController : MonoBehaviour
{
    public delegate void OnStoryOver(object param);
    /// <summary>
    /// Static because PlayStory sets them before the UI instance exists. CleanUp clears them once
    /// the story ends or fails its checks.
    /// </summary>
    static OnStoryOver m_delStoryOver;
    static object m_oParam;

    /// <summary>
    /// Index of the row being shown. A value of -1 means nothing has played yet, so the first
    /// PlayNext loads row 0.
    /// </summary>
    private int m_nStoryIndex = -1;
    /// <summary>
    /// Seconds left for the current line. A value of -1, or any value at or below zero, makes the
    /// next fixed step advance.
    /// </summary>
    private float m_fStoryTimer = -1;
    private string m_strAniDialog = string.Empty;
    private bool m_bAniDialog = false;
    private int m_nAniDialogTextIndex = 0;
    /// <summary>
    /// Seconds between revealed characters. InitUI resets it to 0.05 whatever the inspector value
    /// is.
    /// </summary>
    public float m_AniDialogTime = 0.05f;
    private float m_fAniDialogTimer = 0.0f;
    private string m_strBottomLabelText;
    public string BottomLabelText
    {
        get { return m_strBottomLabelText; }
        // Every assignment, including the += appends in UpdateAniDialog, runs the whole text
        // through StrDictionary.GetClientString_WithNameSex before it reaches the label.
        set 
        { 
            m_strBottomLabelText = StrDictionary.GetClientString_WithNameSex(value);
            m_BottomLabel.text = m_strBottomLabelText;
        }
    }

    public UILabel m_BottomLabel;
    public UILabel m_SpeakerName;
    public UITexture m_HalfPic;
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;

    private Obj_Fake m_PlayerFakeObj;
    private Obj_Fake m_NpcFakeObj;
    private Camera m_FakeCamera;
    private float m_fFakeCameraFov = 0.0f;

    static StoryPlayerController m_Instance;
    public static StoryPlayerController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
        // The fake camera's field of view is captured here, so RefixFakeObjCamera can offset from
        // it and OnDestroy can restore it.
        if (GameManager.CurActiveScene != null && GameManager.CurActiveScene.FakeCamera != null)
        {
            m_FakeCamera = GameManager.CurActiveScene.FakeCamera.GetComponent<Camera>();
            m_fFakeCameraFov = m_FakeCamera.fieldOfView;
        }
    }

    void Start()
    {
        InitUI();
    }

    void Update()
    {
        UpdateAniDialog();
    }

    void FixedUpdate()
    {
        Tick_PlayStory();
    }

    /// <summary>
    /// Fake models created for this screen are destroyed with it, and the shared fake camera gets
    /// its original field of view back.
    /// </summary>
    void OnDestroy()
    {
        if (m_PlayerFakeObj != null)
        {
            AssetManager.DestroyObj(m_PlayerFakeObj.gameObject);
        }
        if (m_NpcFakeObj != null)
        {
            AssetManager.DestroyObj(m_NpcFakeObj.gameObject);
        }
        if (m_FakeCamera)
        {
            m_FakeCamera.fieldOfView = m_fFakeCameraFov;
        }
        m_Instance = null;
    }

    /// <summary>
    /// 全局播放和系列播放的初始化处理
    /// </summary>
    static bool Init(int nStoryID = -1, OnStoryOver delStoryOver = null, object param = null)
    {
        m_delStoryOver = delStoryOver;
        m_oParam = param;

        // Only row 0 of the story play table is looked up for the given id.
        Tab_StoryPlay stroyTab = TableManager.GetStoryPlayByID(nStoryID, 0);
        if (stroyTab != null)
        {
            m_StoryTab = stroyTab;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Resets all playback and typing state and hides the half portrait. Because the timer is set
    /// to -1, the first FixedUpdate plays row 0 at once. It also hands the scene the two corner
    /// transforms that bound the fake model view.
    /// </summary>
    void InitUI()
    {
        //剧情UI
        m_nStoryIndex = -1;
        m_fStoryTimer = -1;
        m_bAniDialog = false;
        m_strAniDialog = string.Empty;
        m_nAniDialogTextIndex = 0;
        m_AniDialogTime = 0.05f;
        m_fAniDialogTimer = 0.0f;
        BottomLabelText = string.Empty;
        m_SpeakerName.text = string.Empty;
        m_HalfPic.gameObject.SetActive(false);

        if (GameManager.CurActiveScene != null)
        {
            GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
        }

        if (m_PlayerFakeObj != null)
        {
            Destroy(m_PlayerFakeObj);
        }

        if (m_NpcFakeObj != null)
        {
            Destroy(m_NpcFakeObj);
        }
    }

    static Tab_StoryPlay m_StoryTab = null;
    /// <summary>
    /// Clears only the static story state. InitUI resets the instance fields when the next UI
    /// instance starts.
    /// </summary>
    static void CleanUp()
    {
        m_StoryTab = null;
        m_delStoryOver = null;
        m_oParam = null;
    }

    /// <summary>
    /// 播放剧情
    /// </summary>
    public static bool PlayStory(int nStoryID = -1, OnStoryOver delStoryOver = null, object param = null)
    {
        // Init fills the static story row that Check_Play reads, so it must run first.
        if (!Init(nStoryID,delStoryOver,param))
        {
            return false;
        }
        
        //检测是否可以播放
        if (!Check_Play())
        {
            CleanUp();
            return false;
        }
    
        // Once both checks pass, the result of ShowUI is what PlayStory returns.
        return UIManager.ShowUI(UIInfo.StoryPlayer);
    }

    //检测播放任务
    static bool Check_Play()
    {
        if (m_StoryTab == null)
        {
            return false;
        }

        if (ObjManager.MainPlayer == null)
        {
            return false;
        }

        // Scene and position conditions come from row 0 of the story's content.
        Tab_StoryContent tab = TableManager.GetStoryContentByID(m_StoryTab.StoryID, 0);
        if (tab == null)
        {
            return false;
        }

        //配置的地图是否是当前地图
        if (tab.TarSceneID != -1 && GameManager.RunningScene != tab.TarSceneID)
        {
            return false;
        }

        //播放位置是否对
        if (tab.TarPosX > -1 && tab.TarPosZ > -1 && tab.TarPosRadius > -1)
        {
            Vector3 mainpos = ObjManager.MainPlayer.Position;
            Vector2 mainpos2 = new Vector2(mainpos.x, mainpos.z);

            Vector2 storypos = new Vector2(tab.TarPosX, tab.TarPosZ);
            float dis = Mathf.Abs(Vector2.Distance(mainpos2, storypos));
            if (dis > tab.TarPosRadius)
            {
                return false;
            }
        }

        return true;
    }

    void Tick_PlayStory()
    {
        // While text is still being typed the timer is frozen, so a line's LifeTime counts from
        // the moment its text is complete. Example: LifeTime 3 with a 0.02 second fixed step takes
        // about 150 fixed steps after typing ends.
        if (m_bAniDialog)
        {
            return;
        }

        if (m_fStoryTimer == -1 || m_fStoryTimer <= 0)
        {
            PlayNext();
        }
        else
        {
            m_fStoryTimer -= Time.fixedDeltaTime;
        }
    }

    /// <summary>
    /// 播放下行对话
    /// </summary>
    void PlayNext()
    {
        // When called while typing (from ButtonNext), this only completes the current text instead
        // of advancing.
        if (m_bAniDialog)
        {
            ShowAniDialogEnd();
            return;
        }

        if (m_StoryTab == null)
        {
            return;
        }

        m_nStoryIndex += 1;

        // Rows are read with an increasing index under the same story id, and the first missing
        // row ends the story.
        Tab_StoryContent tab = TableManager.GetStoryContentByID(m_StoryTab.StoryID, m_nStoryIndex);
        //播放完毕
        if (tab == null)
        {
            OnPlayOver();
            return;
        }

        UpdateStoryUI(tab.Content, tab.SpeakerID);

        //设置播放时间
        m_fStoryTimer = tab.LifeTime;

        //播放声音
        if (tab.SoundID > -1)
        {
            GameManager.SoundManager.PlaySoundEffect(tab.SoundID);
        }

    }

    /// <summary>
    /// 播放结束
    /// </summary>
    void OnPlayOver()
    {
        // Only stories with a ScriptID above -1 report completion, which sends the story row's Id
        // to the server.
        if (m_StoryTab != null && m_StoryTab.ScriptID > -1)
        {
            //告诉服务器某条任务播放结束
            CG_PLAYSTORY_OVER_PAK package = new CG_PLAYSTORY_OVER_PAK();
            package.data.storyID = m_StoryTab.Id;
            package.SendPacket();
        }

        //关闭剧情界面
        UIManager.CloseUI(UIInfo.StoryPlayer);

        // The callback and parameter are copied first because CleanUp clears the static fields
        // that hold them.
        OnStoryOver delStoryOver = m_delStoryOver;
        object param = m_oParam;
        CleanUp();

        if (delStoryOver != null)
        {
            // The callback runs after the close request and after CleanUp, with the parameter
            // saved beforehand.
            delStoryOver.Invoke(param);
        }
    }

    /// <summary>
    /// Starts the typewriter from an empty label. The timer uses Time.fixedTime to match the
    /// comparison in UpdateAniDialog.
    /// </summary>
    void InitAniDialog(string text)
    {
        BottomLabelText = string.Empty;
        m_strAniDialog = text;
        m_fAniDialogTimer = Time.fixedTime;
        m_nAniDialogTextIndex = 0;
        m_bAniDialog = true;
    }

    /// <summary>
    /// Puts the full text on the label at once and ends typing. It is used both when the reveal
    /// runs out and when the player skips it.
    /// </summary>
    void ShowAniDialogEnd()
    {
        BottomLabelText = m_strAniDialog;
        m_strAniDialog = string.Empty;
        m_nAniDialogTextIndex = 0;
        m_bAniDialog = false;
    }

    //动态对话刷新
    void UpdateAniDialog()
    {
        if (!m_bAniDialog)
        {
            return;
        }

        // At most one character, plus any colour tag in front of it, is added per Update once
        // m_AniDialogTime has passed, so the reveal can never go faster than the frame rate.
        if ((Time.fixedTime - m_fAniDialogTimer) > m_AniDialogTime)
        {
            m_fAniDialogTimer = Time.fixedTime;

            //月刷新对话
            if (m_nAniDialogTextIndex >= m_strAniDialog.Length)
            {
                ShowAniDialogEnd();
                return;
            }

            //如果出现字符特殊符号
            if (m_strAniDialog[m_nAniDialogTextIndex] == '[')
            {
                string text = GetColorSymbols(ref m_nAniDialogTextIndex);
                BottomLabelText += text;
            }

            // A tag at the very end leaves nothing to append, so the text is finished directly.
            if (m_nAniDialogTextIndex >= m_strAniDialog.Length)
            {
                ShowAniDialogEnd();
                return;
            }

            BottomLabelText += m_strAniDialog[m_nAniDialogTextIndex];
            // On the last character, typing stops here without ShowAniDialogEnd, since the label
            // already holds the whole text.
            if (m_nAniDialogTextIndex < m_strAniDialog.Length - 1)
            {
                m_nAniDialogTextIndex += 1;
            }
            //到头了则清空
            else
            {
                m_strAniDialog = string.Empty;
                m_nAniDialogTextIndex = 0;
                m_bAniDialog = false;
            }
        }
    }

    //剧情特殊符号
    string GetColorSymbols(ref int nBeginIndex)
    {
        //再找一层
        string colors = string.Empty;
        int len = 0;
        // Two tag lengths are recognised by where the closing bracket sits: 8 characters, such as
        // [ff0000], or 3, such as [-]. Example: for [ff0000]Hi at index 0, the bracket at index 7
        // gives length 8, the tag is returned and the index moves to 8, the H. With no bracket at
        // either offset the length is 0, nothing is returned, and the [ is then typed as an
        // ordinary character.
        if (nBeginIndex + 7 < m_strAniDialog.Length && m_strAniDialog[nBeginIndex + 7] == ']')
        {
            len = 8;
        }
        else if (nBeginIndex + 2 < m_strAniDialog.Length && m_strAniDialog[nBeginIndex + 2] == ']')
        {
            len = 3;
        }

        for (int i = nBeginIndex; i < nBeginIndex + len && i < m_strAniDialog.Length;i++)
        {
            colors += m_strAniDialog[i];
        }
        nBeginIndex = nBeginIndex + len;
        return colors;
    }

    //剧情UI
    void UpdateStoryUI(string strContent, int nSpeakerID)
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        string _str = StrDictionary.GetClientString_WithNameSex(strContent);

        // Typing starts before the portrait is resolved, so the text appears even when no model
        // can be shown.
        InitAniDialog(_str);

        string speakername = string.Empty;
        string picHalf = string.Empty;

        //玩家
        int _speakid = nSpeakerID;
        // A speaker id of -1 means the main player; any other value is looked up as an NPC.
        if (nSpeakerID == -1)
        {
            _speakid = ObjManager.MainPlayer.RoleBaseID;
            speakername = ObjManager.MainPlayer.RoleName;
            m_SpeakerName.text = speakername;
            if (m_NpcFakeObj)
            {
                m_NpcFakeObj.gameObject.SetActive(false);
            }
            // An existing player model is only re-shown and re-posed. Otherwise one is built from
            // the role's character model using the player's current avatar parts.
            if (m_PlayerFakeObj != null)
            {
                m_PlayerFakeObj.gameObject.SetActive(true);
                m_PlayerFakeObj.ResetFakeObjTransform();
                RefixFakeObjCamera();
                return;
            }
            else
            {
                Games.Table.Tab_RoleBaseAttr tab1 = Games.Table.TableManager.GetRoleBaseAttrByID(ObjManager.MainPlayer.RoleBaseID, 0);
                if (tab1 != null)
                {
                    Games.Table.Tab_CharModel tab2 = Games.Table.TableManager.GetCharModelByID(tab1.CharModelID, 0);
                    if (tab2 != null)
                    {
                        GameManager.CurActiveScene.ShowFakeCamera(true);
                        AvatarLoadInfo avatarinfo = new AvatarLoadInfo();
                        avatarinfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
                        avatarinfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
                        avatarinfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
                        avatarinfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
                        avatarinfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
                        avatarinfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
                        avatarinfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
                        avatarinfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");
                        avatarinfo.m_BodyColorEffect = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("BodyColorEffect");
                        // RefixFakeObjCamera is passed as the callback, so the field of view is
                        // adjusted once the model is created.
                        m_PlayerFakeObj = ObjManager.CreateFakeObj(tab2.HalfFakeOjbID, avatarinfo, ObjManager.MainPlayer.Profession, "Player", null, 
                            16, -1, RefixFakeObjCamera,true); 
                        return;
                    }
                }
            }
        }
        //非玩家
        else
        {
            //寻找名字
            Games.Table.Tab_NpcAttr tab = Games.Table.TableManager.GetNpcAttrByID(nSpeakerID, 0);
            if (tab != null)
            {
                speakername = tab.Name;
                m_SpeakerName.text = speakername;
                if (m_PlayerFakeObj)
                {
                    m_PlayerFakeObj.gameObject.SetActive(false);
                }
                // The NPC model is reused only when its object name equals the speaker id text,
                // the same string passed to CreateFakeObj when it is built.
                if (m_NpcFakeObj != null && m_NpcFakeObj.gameObject.name == nSpeakerID.ToString())
                {
                    m_NpcFakeObj.gameObject.SetActive(true);
                    m_NpcFakeObj.ResetFakeObjTransform();
                    RefixFakeObjCamera();
                    return;
                }
                else
                {
                    //创建
                    Games.Table.Tab_RoleBaseAttr tabrole = Games.Table.TableManager.GetRoleBaseAttrByID(_speakid, 0);
                    if (tabrole != null)
                    {
                        //检测场景中是不是有
                        Obj_Char npcobj = ObjManager.FindObjCharInSceneByName(speakername, true);
                        if (npcobj != null)
                        {
                            Games.Table.Tab_CharModel tab2 = Games.Table.TableManager.GetCharModelByID(tabrole.CharModelID, 0);
                            if( tab2 != null )
                            {
                                if (m_NpcFakeObj != null)
                                {
                                    // DestroyImmediate removes the previous NPC model now, so it
                                    // is gone before its replacement is created.
                                    DestroyImmediate(m_NpcFakeObj.gameObject);
                                }
                                GameManager.CurActiveScene.ShowFakeCamera(true);
                                m_NpcFakeObj = ObjManager.CreateFakeObj(tab2.HalfFakeOjbID, npcobj, nSpeakerID.ToString(), null, 
                                    16, RefixFakeObjCamera);                                
                                return;
                            }
                        }
                        else
                        {
                            Games.Table.Tab_CharModel tab2 = Games.Table.TableManager.GetCharModelByID(tabrole.CharModelID, 0);
                            if (tab2 != null)
                            {
                                if (m_NpcFakeObj != null)
                                {
                                    DestroyImmediate(m_NpcFakeObj.gameObject);
                                }
                                AvatarLoadInfo avatarinfo = new AvatarLoadInfo();
                                avatarinfo.m_BodyId = tab2.Id;
                                GameManager.CurActiveScene.ShowFakeCamera(true);
                                m_NpcFakeObj = ObjManager.CreateFakeObj(tab2.HalfFakeOjbID, avatarinfo, -1, nSpeakerID.ToString(), null,
                                    16, -1, RefixFakeObjCamera, true);
                                return;
                            }
                        }
                    }
                }
            }
        }
        // Reached only when no fake model was reused or created: the 3D view is turned off and the
        // flat half portrait is shown.
        picHalf = string.Empty;
        GameManager.CurActiveScene.ShowFakeCamera(false);
        m_HalfPic.gameObject.SetActive(true);
        m_HalfPic.mainTexture = AssetManager.LoadResource("Texture/MissionRole/" + picHalf, typeof(Texture)) as Texture;
    }

    /// <summary>
    /// Rows whose IsCanSkip is not 1 ignore the button. If the current row cannot be found, the
    /// click still goes through to PlayNext.
    /// </summary>
    public void ButtonNext()
    {
        if (m_StoryTab != null)
        {
            Tab_StoryContent tab = TableManager.GetStoryContentByID(m_StoryTab.StoryID, m_nStoryIndex);
            if (tab != null && tab.IsCanSkip != 1)
            {
                return;
            }
        }
        PlayNext();
    }

    //调整假UI相机的FOV
    void RefixFakeObjCamera()
    {
        if (m_FakeCamera)
        {
            // Each call sets the field of view 5 degrees wider than its value when this screen woke.
            m_FakeCamera.fieldOfView = m_fFakeCameraFov + 5.0f;
        }
    }
}
