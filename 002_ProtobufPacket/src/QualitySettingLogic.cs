/*
 * Binds the graphics and display settings panel to PlayerPreferenceData. OnEnable reads each
 * stored preference into its toggle. Each toggle handler writes its toggle back and, for some
 * settings, applies it at once: bloom, 3D display, wall transparency, water effect, hidden players
 * and head name boards. A picture-effect preset sets several dependent toggles together and then
 * calls their handlers so the stored preferences match. The static m_StartFlag blocks the preset
 * handler from OnEnable until a picture-effect click clears it, so restoring saved values does not
 * overwrite individual choices.
 */
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Scene;

public class QualitySettingLogic : MonoBehaviour {
    /// <summary>
    /// The three picture-effect toggles map to SystemPicEffect 0 (low), 1 (middle) and 2 (high).
    /// </summary>
    public UIToggle m_PicEffect_Low;
    public UIToggle m_PicEffect_middle;
    public UIToggle m_PicEffect_high;

    /// <summary>
    /// Player-count toggles map to SystemPlayerCount 0 to 3 through PLAYER_COUNT.
    /// </summary>
    public UIToggle m_PlayerCount_None;
    public UIToggle m_PlayerCount_Low;
    public UIToggle m_PlayerCount_middle;
    public UIToggle m_PlayerCount_high;

    /// <summary>
    /// Name-board toggles map to SystemNameBoardCount 0, 10, 20 or 9999, the NAMEBOARD_COUNT
    /// values.
    /// </summary>
    public UIToggle m_PlayerNameBoardCount_None;
    public UIToggle m_PlayerNameBoardCount_Low;
    public UIToggle m_PlayerNameBoardCount_Middle;
    public UIToggle m_PlayerNameBoardCount_All;

    public UIToggle m_CameraFollow;

    public UIToggle m_Mode3D;
    public UIToggle m_WallVision;
    public UIToggle m_ScreenMove;
    public UIToggle m_NPCNameEdition;
    public UIToggle m_DamageBoard;
    public UIToggle m_SkillEffect;
    public UIToggle m_OtherSkillEffect;
    public UIToggle m_AutoFly;
    public UIToggle m_ExpInfo;

    public UIToggle m_NewPlayerGuide;

    public UIToggle m_Floodlight;
    public UIToggle m_AutoEnterPowerSafeMode;

    public UIToggle m_IsNeedNewPersOptionType;
	public UIToggle m_Recommand;

    public UIToggle m_XPSkillEffect; //修炼头顶技能特效

	public UIToggle m_SafePowerMode;
    public UIToggle m_Vibrate;
    /// <summary>
    /// Index stored in SystemPlayerCount to remember which player-count toggle was chosen. It pairs
    /// by member name with PLAYER_NUM.
    /// </summary>
    public enum PLAYER_COUNT
    {
        NONE = 0,
        LOW = 1,
        MIDDLE = 2,
        HIGH = 3
    }

    /// <summary>
    /// Number of other players written to SystemShowOtherPlayerCount for each level. For example,
    /// MIDDLE stores 7 while PLAYER_COUNT.MIDDLE stores 2.
    /// </summary>
    public enum PLAYER_NUM
    {
        NONE = 0,
        LOW = 5,
        MIDDLE = 7,
        HIGH = 10
    }

    /// <summary>
    /// Head name-board limits compared against a running counter in UpdateNameBoard; ALL is 9999.
    /// </summary>
    public enum NAMEBOARD_COUNT
    {
        NONE = 0,
        LOW = 10,
        MIDDLE = 20,
        ALL = 9999
    }

    void OnEnable()
    {
        // Set before any toggle changes, so OnPicEffect returns without applying a preset if
        // setting these toggles raises it.
        m_StartFlag = true;
        // A SystemPicEffect outside 0 to 2, or a SystemPlayerCount outside 0 to 3 below, leaves
        // every toggle in that group as it was.
        if (PlayerPreferenceData.SystemPicEffect == 0)
            m_PicEffect_Low.value = true;
        else if (PlayerPreferenceData.SystemPicEffect == 1)
            m_PicEffect_middle.value = true;
        else if (PlayerPreferenceData.SystemPicEffect == 2)
            m_PicEffect_high.value = true;

        if (PlayerPreferenceData.SystemPlayerCount == 0)
            m_PlayerCount_None.value = true;
        else if (PlayerPreferenceData.SystemPlayerCount == 1)
            m_PlayerCount_Low.value = true;
        else if (PlayerPreferenceData.SystemPlayerCount == 2)
            m_PlayerCount_middle.value = true;
        else if (PlayerPreferenceData.SystemPlayerCount == 3)
            m_PlayerCount_high.value = true;

        // Unlike the groups above, any value other than 0, 10 and 20 selects the All toggle, so
        // 9999 lands there.
        if (PlayerPreferenceData.SystemNameBoardCount == 0)
            m_PlayerNameBoardCount_None.value = true;
        else if (PlayerPreferenceData.SystemNameBoardCount == 10)
            m_PlayerNameBoardCount_Low.value = true;
        else if (PlayerPreferenceData.SystemNameBoardCount == 20)
            m_PlayerNameBoardCount_Middle.value = true;
        else
            m_PlayerNameBoardCount_All.value = true;

        if (PlayerPreferenceData.SystemFloodlight == 0)
            m_Floodlight.value = false;
        else
            m_Floodlight.value = true;

        if (PlayerPreferenceData.AutoEnterPowerSafeMode == 0)
            m_AutoEnterPowerSafeMode.value = false;
        else
            m_AutoEnterPowerSafeMode.value = true;    
          

        m_CameraFollow.value = (PlayerPreferenceData.CameraFollow == 1) ? true : false;
        m_Mode3D.value = (PlayerPreferenceData.Mode3D == 1) ? true : false;
        m_WallVision.value = PlayerPreferenceData.SystemWallVisionEnable;
        m_ScreenMove.value = (PlayerPreferenceData.SystemScreenMove == 1) ? true : false;
        m_NPCNameEdition.value = PlayerPreferenceData.NPCNameBoard;
        m_DamageBoard.value = PlayerPreferenceData.SystemDamageBoardEnable;
        // Only these three toggles are null-checked before use here.
        if (m_SkillEffect != null)
            m_SkillEffect.value = PlayerPreferenceData.SystemSkillEffectEnable;
        if (m_OtherSkillEffect != null)
            m_OtherSkillEffect.value = PlayerPreferenceData.OthersSkillEffectEnable;
        if (m_AutoFly != null)
            m_AutoFly.value = PlayerPreferenceData.AutoFlyEnable;
        m_ExpInfo.value = (PlayerPreferenceData.SystemExpInfo == 1) ? true : false;
        m_NewPlayerGuide.value = PlayerPreferenceData.NewPlayerGuide;

        // Any nonzero option type, including 2, shows this toggle as on.
        m_IsNeedNewPersOptionType.value = (AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers == 0) ? false : true;
        m_Recommand.value = (AutoPlayerData.PlayerAutoData.m_AutoRecommand == 0) ? false : true;
        m_XPSkillEffect.value = PlayerPreferenceData.XPSkillEffect;
        m_SafePowerMode.value = PlayerPreferenceData.SafePowerMode;
        m_Vibrate.value = PlayerPreferenceData.IsUseVibrate;
    }

    public void OnFloodlight()
    {
        if (m_Floodlight.value == false)
            PlayerPreferenceData.SystemFloodlight = 0;
        else
            PlayerPreferenceData.SystemFloodlight = 1;
        // Refreshes the scene's fast bloom from the new preference.
        ActiveSceneLogic.UpdateFastBloom();
    }

    public void OnAutoEnterPowerSafeMode()
    {
        if (m_AutoEnterPowerSafeMode.value == false)
            PlayerPreferenceData.AutoEnterPowerSafeMode = 0;
        else
            PlayerPreferenceData.AutoEnterPowerSafeMode = 1;
    }

    /// <summary>
    /// Static, so it is shared by every instance, and SystemSetRootController clears it when the
    /// settings window closes.
    /// </summary>
    static public bool m_StartFlag = false;
    public void OnPicEffect()
    {
        // Skips the preset while the flag is still set from OnEnable; OnClickPicEffect clears it.
        if (m_StartFlag)
        {
            return;
        }
        // Low keeps only the player's own skill effects on. Middle adds NPC names and wall vision.
        // High also turns on experience info, other players' skill effects and XP skill effects.
        // Floodlight is off in all three presets.
        if (m_PicEffect_Low.value == true)
        {
            m_SkillEffect.value = true;
            m_NPCNameEdition.value = false;
            m_ExpInfo.value = false;
            m_WallVision.value = false;
            m_Floodlight.value = false;
            m_OtherSkillEffect.value = false;
            m_XPSkillEffect.value = false;
            PlayerPreferenceData.SystemPicEffect = 0;
        }
        else if (m_PicEffect_middle.value == true)
        {
            m_SkillEffect.value = true;
            m_NPCNameEdition.value = true;
            m_ExpInfo.value = false;
            m_WallVision.value = true;
            m_Floodlight.value = false;
            m_OtherSkillEffect.value = false;
            m_XPSkillEffect.value = false;
            PlayerPreferenceData.SystemPicEffect = 1;
        }
        else if (m_PicEffect_high.value == true)
        {
            m_SkillEffect.value = true;
            m_NPCNameEdition.value = true;
            m_ExpInfo.value = true;
            m_WallVision.value = true;
            m_Floodlight.value = false;
            m_OtherSkillEffect.value = true;
            m_XPSkillEffect.value = true;
            PlayerPreferenceData.SystemPicEffect = 2;
        }
        // Runs each dependent handler so the preferences and live effects follow the toggles just
        // set. On3DModeChange reapplies the 3D toggle, which the preset does not change.
        On3DModeChange();
        OnSkillEffect();
        OnNPCNameBoardEdition();
        OnExpInfo();
        OnFloodlight();
        OnWallVision();
        OnXPSkillEffect();
        OnOtherSkillEffect();
    }

    public void OnClickPicEffect()
    {
        m_StartFlag = false;
    }

    /// <summary>
    /// Writes both the shown-player count from PLAYER_NUM and the toggle index from PLAYER_COUNT.
    /// For example, Low stores 5 and 1, and None stores 0 and 0. If no toggle is on, both values
    /// stay unchanged.
    /// </summary>
    public void OnShowOtherPlayerCount()
    {
        if (m_PlayerCount_None.value == true)
        {
            PlayerPreferenceData.SystemShowOtherPlayerCount = 0;
            PlayerPreferenceData.SystemPlayerCount = 0;
        }
        else if (m_PlayerCount_Low.value == true)
        {
            PlayerPreferenceData.SystemShowOtherPlayerCount = (int)PLAYER_NUM.LOW;
            PlayerPreferenceData.SystemPlayerCount = (int)PLAYER_COUNT.LOW;
        }
        else if (m_PlayerCount_middle.value == true)
        {
            PlayerPreferenceData.SystemShowOtherPlayerCount = (int)PLAYER_NUM.MIDDLE;
            PlayerPreferenceData.SystemPlayerCount = (int)PLAYER_COUNT.MIDDLE;
        }
        else if (m_PlayerCount_high.value == true)
        {
            PlayerPreferenceData.SystemShowOtherPlayerCount = (int)PLAYER_NUM.HIGH;
            PlayerPreferenceData.SystemPlayerCount = (int)PLAYER_COUNT.HIGH;
        }
        // Reapplies the visibility limit to the players already in the scene.
        ObjManager.UpdateHidePlayers();
        
    }

    public void OnShowNameBoardCount()
    {
        if (m_PlayerNameBoardCount_None.value == true)
        {
            PlayerPreferenceData.SystemNameBoardCount = 0;
        }
        else if (m_PlayerNameBoardCount_Low.value == true)
        {
            PlayerPreferenceData.SystemNameBoardCount = (int)NAMEBOARD_COUNT.LOW;
        }
        else if (m_PlayerNameBoardCount_Middle.value == true)
        {
            PlayerPreferenceData.SystemNameBoardCount = (int)NAMEBOARD_COUNT.MIDDLE;
        }
        else if (m_PlayerNameBoardCount_All.value == true)
        {
            PlayerPreferenceData.SystemNameBoardCount = (int)NAMEBOARD_COUNT.ALL;
        }
        // Reapplies name boards to every object now in the pool, using the new limit.
        UpdateNameBoard();
    }

    public void On3DModeChange()
    {
        // The preference is stored as 1 or 0, and the display's 3D mode is switched directly.
        PlayerPreferenceData.Mode3D = m_Mode3D.value ? 1 : 0;
        Display.Mode3D = m_Mode3D.value;
    }

    public void OnCameraFollowValueChanged()
    {
        PlayerPreferenceData.CameraFollow = m_CameraFollow.value ? 1 : 0;
    }

    public void OnWallVision()
    {
        PlayerPreferenceData.SystemWallVisionEnable = m_WallVision.value;
        // Camera.main is dereferenced, so a main camera must exist. Transparency is switched only
        // when that camera carries a TransparentController.
        TransparentController tc = Camera.main.gameObject.GetComponent<TransparentController>();
        if (tc != null)
        {
            tc.OnTransparentSwitch(PlayerPreferenceData.SystemWallVisionEnable);
        }
    }

    public void OnScreenMove()
    {
        PlayerPreferenceData.SystemScreenMove = m_ScreenMove.value ? 1 : 0;
    }

    public void OnNPCNameBoardEdition()
    {
        if (m_NPCNameEdition.value == true)
        {
            PlayerPreferenceData.NPCNameBoard = true;
        }
        else
        {
            PlayerPreferenceData.NPCNameBoard = false;
        }
        // The name boards are refreshed because the NPC switch is read in UpdateNameBoard.
        UpdateNameBoard();
    }

    public void OnDamageBoard()
    {
        PlayerPreferenceData.SystemDamageBoardEnable = m_DamageBoard.value;
    }

    public void OnSkillEffect()
    {
        PlayerPreferenceData.SystemSkillEffectEnable = m_SkillEffect.value;
    }

    public void OnOtherSkillEffect()
    {
        PlayerPreferenceData.OthersSkillEffectEnable = m_OtherSkillEffect.value;
    }

    public void OnAutoFly()
    {
        PlayerPreferenceData.AutoFlyEnable = m_AutoFly.value;
    }

    public void OnExpInfo()
    {
        PlayerPreferenceData.SystemExpInfo = m_ExpInfo.value ? 1 : 0;
    }

    public void OnNewPlayerGuide()
    {
        PlayerPreferenceData.NewPlayerGuide = m_NewPlayerGuide.value;
    }

    public void OnNewPlayerOption()
    {
        // Writes only 1 or 0, never 2, and then saves the auto-play data.
        if (m_IsNeedNewPersOptionType.value == true)
            AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers = 1;
        else
            AutoPlayerData.PlayerAutoData.m_OptionTypeNewPers = 0;

        AutoPlayerData.SaveClientAutoData();
    }

    public void OnRecommand()
    {
        // Stored as 1 or 0 in the auto-play data and saved right away, like the new-player option.
        if (m_Recommand.value == true)
            AutoPlayerData.PlayerAutoData.m_AutoRecommand = 1;
        else
            AutoPlayerData.PlayerAutoData.m_AutoRecommand = 0;

        AutoPlayerData.SaveClientAutoData();
    }

    public void OnXPSkillEffect()//修炼头顶技能特效
    {
        PlayerPreferenceData.XPSkillEffect = m_XPSkillEffect.value;
    }
    public void OnSafePowerMode()
    {
        // Also refreshes bloom, and updates the water effect with the new setting when a scene is
        // active.
        PlayerPreferenceData.SafePowerMode = m_SafePowerMode.value;
        ActiveSceneLogic.UpdateFastBloom();
        if (null != GameManager.CurActiveScene)
        {
            GameManager.CurActiveScene.UpdateWaterEffect(PlayerPreferenceData.SafePowerMode);
        }
    }

    /// <summary>
    /// Walks every pooled object and shows or hides its head info. NPCs follow the NPC name-board
    /// switch alone. Fellows and players share one counter capped by SystemNameBoardCount, filled
    /// in pool order. Teammates of the main player always show and still add to the counter.
    /// </summary>
    void UpdateNameBoard()
    {
        int NameBoardCount = 0;
        Dictionary<string, Games.LogicObj.Obj> pObjs = ObjManager.ObjPools;
        foreach (Obj obj in pObjs.Values)
        {
            if (null != obj)
            {
                // Pool entries without an Obj_Char component are skipped.
                Obj_Char objChar = obj.gameObject.GetComponent<Obj_Char>();
                if (objChar == null)
                    continue;

                if (objChar.ObjType == OBJ_TYPE.OBJ_NPC)
                {
                    if (!PlayerPreferenceData.NPCNameBoard)
                    {
                        objChar.HideHeadInfo();
                    }
                    else
                    {
                        objChar.ShowHeadInfo();
                    }
                }
                else if (objChar.ObjType == OBJ_TYPE.OBJ_FELLOW)
                {
                    // For example, with a limit of 10 and 12 fellows in the pool, the first 10 met
                    // show and the other 2 hide. A limit of 0 hides every fellow.
                    if (NameBoardCount < PlayerPreferenceData.SystemNameBoardCount)
                    {
                        NameBoardCount++;
                        objChar.ShowHeadInfo();
                    }
                    else
                    {
                        objChar.HideHeadInfo();
                    }
                }
                else if(objChar.ObjType == OBJ_TYPE.OBJ_PLAYER||objChar.ObjType==OBJ_TYPE.OBJ_ZOMBIE_PLAYER)
                {
                    Obj_Player objPlayer = objChar as Obj_Player;
                    if (null != objPlayer)
                    {
                        // TeamID above 0 means the main player is in a team. Teammates count even
                        // past the limit, so with a limit of 10 and 12 teammates met first, all 12
                        // show and every later non-teammate hides.
                        if (null!=ObjManager.MainPlayer&&ObjManager.MainPlayer.TeamID > 0 && objPlayer.TeamID == ObjManager.MainPlayer.TeamID)// 队员显示名字板
                        {
                            NameBoardCount++;
                            objChar.ShowHeadInfo();
                        }
                        else if (NameBoardCount < PlayerPreferenceData.SystemNameBoardCount)
                        {
                            NameBoardCount++;
                            objPlayer.ShowHeadInfo();
                        }
                        else
                        {
                            objPlayer.HideHeadInfo();
                        }
                    }
                }
            }
        }
    }

    public void OnClickShake()
    {
        PlayerPreferenceData.IsUseVibrate = m_Vibrate.value;
    }

}
