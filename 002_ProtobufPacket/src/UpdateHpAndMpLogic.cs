/*
 * Keeps the HP and MP quick-use drug buttons in step with the player's supplies and cooldowns.
 * Start reads a cooldown length from the table. OnEnable refreshes once, then a coroutine repeats
 * the refresh every half second. Each refresh checks the HP and MP drug IDs held in
 * AutoPlayerData, picks a replacement when one is cleared to -1, toggles the no-drug sprites and
 * redraws the cooldown fills. The click handlers share the cached main player and the same
 * cooldown timestamps to decide whether to open the shop, show a warning or use a drug.
 */
using System.Collections;
using System.Collections.Generic;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class UpdateHpAndMpLogic : MonoBehaviour
{
    public UISprite m_noHpDrugSp;
    public UISprite m_noMpDrugSp;
    public UISprite m_HpFillBk;
    public UISprite m_MpFillBk;
    /// <summary>
    /// Cooldown lengths in seconds, used as the divisor for the fill bars. Zero means not yet
    /// loaded, and UpdateSprite skips the division while the value stays zero.
    /// </summary>
    private float m_HpCoolDownCd = 0.0f;
    private float m_MpCoolDownCd = 0.0f;
    private Obj_MainPlayer m_cacheMainPlayer = null;
    // Use this for initialization
    void Start()
    {
        if (m_HpCoolDownCd == 0.0f)
        {
            Tab_CoolDownTimeInfo cdHpInfo = TableManager.GetCoolDownTimeInfoByID(7,0);
            if (cdHpInfo == null)
                return;
            // The table time is divided by 1000 and 3 is added, so a CDTime of 5000 gives 8. A
            // missing row returns early, which also skips caching the player and zeroing both
            // fills.
            m_HpCoolDownCd = cdHpInfo.CDTime / 1000f + 3;
        }
        if (m_MpCoolDownCd == 0.0f)
        {
            Tab_CoolDownTimeInfo cdMpInfo = TableManager.GetCoolDownTimeInfoByID(7,0);
            if (cdMpInfo == null)
                return;
            m_MpCoolDownCd = cdMpInfo.CDTime / 1000f + 3;
        }

        if (ObjManager.MainPlayer != null) m_cacheMainPlayer = ObjManager.MainPlayer;
        m_MpFillBk.fillAmount = 0;
        m_HpFillBk.fillAmount = 0;
    }
	
	void OnEnable()
    {
        UpdateBackPackDrug();

        //start the coroutine
        StartCoroutine(UpdatePerSceond());
    }

	/// <summary>
	/// Loops without end, calling UpdateBackPackDrug every 0.5 seconds. OnEnable makes the first
	/// call itself, so the view is correct before the first wait.
	/// </summary>
	IEnumerator UpdatePerSceond()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.5f);
            UpdateBackPackDrug();
        }
    }

    private void UpdateBackPackDrug()
    {
        // The player is cached from ObjManager when present. With no cached player, nothing is
        // checked or redrawn.
        if (ObjManager.MainPlayer != null) m_cacheMainPlayer = ObjManager.MainPlayer;
        if (m_cacheMainPlayer == null)
        {
            return;
        }

        // For ID 8100 the HPStore amount decides, not the backpack, and the ID is cleared only
        // when the store is empty and FirstSyncAttr is false. Any other ID is cleared when the
        // backpack holds none of it.
        if (AutoPlayerData.PlayerAutoData.m_AutoHpID == 8100)
        {
            if (GameManager.PlayerDataPool.HPStore <= 0 && !GameManager.PlayerDataPool.FirstSyncAttr)
            {
                AutoPlayerData.PlayerAutoData.m_AutoHpID = -1;
            }
        }
        else
        {
            if (GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(AutoPlayerData.PlayerAutoData.m_AutoHpID) <= 0)
            {
                AutoPlayerData.PlayerAutoData.m_AutoHpID = -1;
            }
        }

        if (AutoPlayerData.PlayerAutoData.m_AutoMpID == 8150)
        {
            if (GameManager.PlayerDataPool.MPStore <= 0 && !GameManager.PlayerDataPool.FirstSyncAttr)
            {
                AutoPlayerData.PlayerAutoData.m_AutoMpID = -1;
            }
        }
        else
        {
            if (GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(AutoPlayerData.PlayerAutoData.m_AutoMpID) <= 0)
            {
                AutoPlayerData.PlayerAutoData.m_AutoMpID = -1;
            }
        }


        // Clearing happens before this step, so a used-up drug is replaced by GetSelfSuitDrugId
        // within the same pass.
        if (AutoPlayerData.PlayerAutoData.m_AutoHpID == -1)
        {
            AutoPlayerData.PlayerAutoData.m_AutoHpID = m_cacheMainPlayer.GetSelfSuitDrugId(true);
        }
        if (AutoPlayerData.PlayerAutoData.m_AutoMpID == -1)
        {
            AutoPlayerData.PlayerAutoData.m_AutoMpID = m_cacheMainPlayer.GetSelfSuitDrugId(false);
        }

        OnlyUpdateHaveDrug();
        UpdateSprite();
    }


    private void OnlyUpdateHaveDrug()
    {
        if (AutoPlayerData.PlayerAutoData.m_AutoHpID == 8100)
        {
            m_noHpDrugSp.gameObject.SetActive(false);
            AutoPlayerData.IsthereEnoughHPDrug = true;
        }
        else
        {
            // A GUID equal to ulong.MaxValue is treated as no matching item: the no-drug sprite
            // shows and IsthereEnoughHPDrug becomes false.
            ulong drugHpId = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(AutoPlayerData.PlayerAutoData.m_AutoHpID);
            m_noHpDrugSp.gameObject.SetActive(0xFFFFFFFFFFFFFFFF == drugHpId);
            AutoPlayerData.IsthereEnoughHPDrug = (0xFFFFFFFFFFFFFFFF != drugHpId);
        }

        if (AutoPlayerData.PlayerAutoData.m_AutoMpID == 8150)
        {
            m_noMpDrugSp.gameObject.SetActive(false);
            AutoPlayerData.IsthereEnoughMPDrug = true;
        }
        else
        {
            ulong drugMpId = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(AutoPlayerData.PlayerAutoData.m_AutoMpID);
            m_noMpDrugSp.gameObject.SetActive(0xFFFFFFFFFFFFFFFF == drugMpId);
            AutoPlayerData.IsthereEnoughMPDrug = (0xFFFFFFFFFFFFFFFF != drugMpId);
        }
    }

    public void UpdateSprite()
    {
        if (m_cacheMainPlayer == null)
        {
            if (ObjManager.MainPlayer != null) m_cacheMainPlayer = ObjManager.MainPlayer;
            return;
        }

        // FuserHpDrugCD is compared with Time.time as the moment the cooldown ends. With 4 seconds
        // left and an 8-second length the fill is 0.5; once the end has passed, the negative value
        // is clamped to 0.
        if (m_HpCoolDownCd > 0)
            m_HpFillBk.fillAmount = (AutoPlayerData.FuserHpDrugCD - Time.time) / m_HpCoolDownCd;
        if (m_HpFillBk.fillAmount <= 0)
            m_HpFillBk.fillAmount = 0;

        if (m_MpCoolDownCd > 0)
            m_MpFillBk.fillAmount = (AutoPlayerData.FuserMpDrugCD - Time.time) / m_MpCoolDownCd;
        if (m_MpFillBk.fillAmount <= 0)
            m_MpFillBk.fillAmount = 0;
    }

    public void OnClickUseHpDrug()
    {
        // With no drug selected, the shop opens instead.
        if (AutoPlayerData.PlayerAutoData.m_AutoHpID == -1)
        {
            ShoppingMallController.ShowSystemShop(1, -1);
            return;
        }


        // When no player was cached yet, the drug is used at once, without the cooldown check
        // below.
        if (m_cacheMainPlayer == null)
        {
            if (ObjManager.MainPlayer != null)
            {
                m_cacheMainPlayer = ObjManager.MainPlayer;
                m_cacheMainPlayer.ForceToUseDrug(true);
            }
            return;
        }

        // While the cooldown end is still in the future, only a notice is shown.
        if ((AutoPlayerData.FuserHpDrugCD - Time.time) > 0)
        {
            Utils.CentreNotice("#{15}", false);
            return;
        }

        m_cacheMainPlayer.ForceToUseDrug(true);
    }

    public void OnClickUseMpDrug()
    {
        // Mirrors OnClickUseHpDrug for MP, passing false to ForceToUseDrug and checking
        // FuserMpDrugCD.
        if (AutoPlayerData.PlayerAutoData.m_AutoMpID == -1)
        {
            ShoppingMallController.ShowSystemShop(1, -1);
            return;
        }

        if (m_cacheMainPlayer == null)
        {
            if (ObjManager.MainPlayer != null)
            {
                m_cacheMainPlayer = ObjManager.MainPlayer;
                m_cacheMainPlayer.ForceToUseDrug(false);
            }
            return;
        }

        if ((AutoPlayerData.FuserMpDrugCD - Time.time) > 0)
        {
            Utils.CentreNotice("#{15}", false);
            return;
        }

        m_cacheMainPlayer.ForceToUseDrug(false);
    }
}
