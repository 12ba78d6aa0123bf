/*
 * Fills the equipment view for a viewed role: it clears all item slots, then places each valid
 * item, shows the combat value as sprite digits, and sets the name and VIP label.
 * CreateModelFakeObj builds a 3D preview model, or updates the existing one. Model, face, hair,
 * weapon, talisman and effect IDs are first worked out from the raw visual IDs, profession and
 * sex. On later calls, only the parts whose resolved IDs differ are changed. The preview is
 * registered under a fixed name, which DestroyFakeObj uses to remove it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.Item;
using Games.LogicObj;

public class OtherRoleEquipsLogic : MonoBehaviour
{
    /// <summary>
    /// The UI slot order is not the data order; ItemTool.EquipBackUIIndexToDataIndex maps each slot
    /// index to a position in the item list.
    /// </summary>
    public KnapsackItem[] m_EquipItemObjects;
    public UISprite[] m_CombatValueNumber;
    public UILabel m_PlayerName;
    public UIViewport m_ModelView;
    /// <summary>
    /// Holds the preview created on the first call so that later calls can update it in place; it
    /// is reset only by creating a new component.
    /// </summary>
    private Obj_Fake m_ModelFakeObj = null;
    /// <summary>
    /// Shared by creation and DestroyFakeObj, which removes the preview by this name rather than
    /// through m_ModelFakeObj.
    /// </summary>
    public static string FAKEOBJ_NAME = "OtherRoleView_fakeobj";
    public SpinWithMouse m_FakeObjSpin;
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;
    public GameObject m_SamsaraFlag;
    public UILabel m_Viplevel;

    public void InitOtherRoleEquipInfo(List<Item> equipItems, int BodyId, int FaceId, int HiarId,
        int WeaponId, int TalismanId, int WeaponRefineVisual, int Profession, int PlayerSex, int CombatValue, int viplevel,
        string playername, int nLev, int WeaponPolishVisual, int BodyColorEffectVisual)
    {
        // Clearing every slot first means slots with no mapped index, an out-of-range index or a
        // null item show as empty.
        Init_EquipPack();
        for (int i = 0; i < m_EquipItemObjects.Length; i++)
        {
            // A negative or too-large data index is skipped, leaving that slot in the empty state
            // it was just given.
            int dataIndex = ItemTool.EquipBackUIIndexToDataIndex(i);
            if (dataIndex < 0 || dataIndex >= equipItems.Count)
            {
                continue;
            }
            Item item = equipItems[dataIndex];
            if (item != null)
            {
                if (item.IsValid())
                {
                    // Valid items get Click_EquipPack_Equip as their click handler, so selecting a
                    // slot opens the other-player tooltip; invalid items are shown as empty slots.
                    m_EquipItemObjects[i].Init_Item(item, Click_EquipPack_Equip, false, string.Empty, false, false, false);
                }
                else
                {
                    m_EquipItemObjects[i].Init_Empty(null);
                }
            }
        }
        Utils.SetSpriteNumber(CombatValue, m_CombatValueNumber);

        // This is built after the item slots, and the name and VIP label are set after it, so
        // those lines run even if the model step returns early.
        CreateModelFakeObj(BodyId, FaceId, HiarId, WeaponId, TalismanId, WeaponRefineVisual, Profession, PlayerSex, WeaponPolishVisual, BodyColorEffectVisual);
        m_PlayerName.text = playername;
        m_SamsaraFlag.SetActive(false);
        // The label is hidden for a VIP level of zero or less, and shown with its text otherwise.
        if( viplevel <= 0 )
        {
            m_Viplevel.gameObject.SetActive(false);
        }
        else
        {
            m_Viplevel.gameObject.SetActive(true);
            m_Viplevel.text = "V" + viplevel;
        }
    }

    public void Init_EquipPack()
    {
        for (int i = 0; i < m_EquipItemObjects.Length; i++)
        {
            m_EquipItemObjects[i].Init_Empty(null);
        }
    }

    /// <summary>
    /// The click handler shows a tooltip only for a non-null, valid item; a click on any other slot
    /// does nothing.
    /// </summary>
    public void Click_EquipPack_Equip(Item item)
    {
        if (item != null && item.IsValid())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.OtherView, null);
        }

    }

    public void CreateModelFakeObj(int BodyId, int FaceId, int HairId, int WeaponId, int TalismanId, int WeaponRefineVisual,
        int Profession, int PlayerSex, int WeaponPolishVisual, int BodyColorEffectVisual)
    {
        // Without a viewport or an active scene, no model is built or updated, and the spin target
        // is left unchanged.
        if (m_ModelView == null)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        m_ModelView.sourceCamera = GameManager.CurActiveScene.UICamera.GetComponent<Camera>();

        // Each part ID goes through profession and sex to become a model ID, and each visual value
        // becomes an effect ID; weapon refine and polish produce separate right-hand and left-hand
        // effects.
        AvatarLoadInfo info = new AvatarLoadInfo();
        info.m_BodyId = Obj_Char.GetModelID(BodyId, Profession, PlayerSex, "Body");
        info.m_FaceId = Obj_Char.GetModelID(FaceId, Profession, PlayerSex, "Face");
        info.m_HairId = Obj_Char.GetModelID(HairId, Profession, PlayerSex, "Hair");
        info.m_WeaponId = Obj_Char.GetModelID(WeaponId, Profession, PlayerSex, "Weapon");
        info.m_TalismanId = Obj_Char.GetModelID(TalismanId, Profession, PlayerSex, "Talisman");
        info.m_WeaponRefineEffect_RHand = Obj_Char.GetEffectIdByVisual(WeaponRefineVisual, Profession, PlayerSex, true);
        info.m_WeaponRefineEffect_LHand = Obj_Char.GetEffectIdByVisual(WeaponRefineVisual, Profession, PlayerSex, false);
        info.m_WeaponPolishEffect_RHand = Obj_Char.GetEffectIdByVisual(WeaponPolishVisual, Profession, PlayerSex, true);
        info.m_WeaponPolishEffect_LHand = Obj_Char.GetEffectIdByVisual(WeaponPolishVisual, Profession, PlayerSex, false);
        info.m_BodyColorEffect = Obj_Char.GetEffectIdByVisual(BodyColorEffectVisual, Profession, PlayerSex, false);


        int fakeId = Obj_Char.GetOtherPlayerInfoPlayerFakeObjId(Profession, PlayerSex);
        // The first call creates the preview under the scene's model root, on the viewport's
        // layer; later calls reuse that object.
        if (m_ModelFakeObj == null)
        {
            if (GameManager.CurActiveScene != null)
            {
                m_ModelFakeObj = ObjManager.CreateFakeObj(fakeId, info, Profession, FAKEOBJ_NAME, GameManager.CurActiveScene.FakeObjModelRoot, m_ModelView.gameObject.layer, -1, null, true);
            }
        }
        else
        {
            // Profession and sex are updated before any Change call is made on the existing model.
            m_ModelFakeObj.Profession = Profession;
            m_ModelFakeObj.SexType = PlayerSex;
            // Each part is compared by its resolved ID, but the Change call gets the raw visual ID
            // passed into this method, so unchanged parts are not reloaded.
            if (info.m_BodyId != m_ModelFakeObj.FakeAvatar.BodyId)
            {
                m_ModelFakeObj.ChangeBodyVisual(BodyId);
            }

            if (info.m_FaceId != m_ModelFakeObj.FakeAvatar.FaceId)
            {
                m_ModelFakeObj.ChangeFaceVisual(FaceId);
            }

            if (info.m_HairId != m_ModelFakeObj.FakeAvatar.HairId)
            {
                m_ModelFakeObj.ChangeHairVisual(HairId);
            }

            if (info.m_WeaponId != m_ModelFakeObj.FakeAvatar.WeaponId)
            {
                m_ModelFakeObj.ChangeWeaponVisual(WeaponId);
            }

            if (info.m_TalismanId != m_ModelFakeObj.FakeAvatar.TalismanId)
            {
                m_ModelFakeObj.ChangeTalismanVisual(TalismanId);
            }

            // The refine effect is re-applied when either hand's effect ID differs; polish is
            // handled the same way below.
            if (info.m_WeaponRefineEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_RHand
                || info.m_WeaponRefineEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponRefineEffect_LHand)
            {
                m_ModelFakeObj.ChangeWeaponRefineVisual(WeaponRefineVisual);
            }

            if (info.m_WeaponPolishEffect_RHand != m_ModelFakeObj.FakeAvatar.WeaponPolishEffect_RHand
                || info.m_WeaponPolishEffect_LHand != m_ModelFakeObj.FakeAvatar.WeaponPolishEffect_LHand)
            {
                m_ModelFakeObj.ChangeWeaponPolishVisual(WeaponPolishVisual);
            }

            if (info.m_BodyColorEffect != m_ModelFakeObj.FakeAvatar.BodyColorEffect)
            {
                m_ModelFakeObj.ChangeBodyColorEffectVisual(BodyColorEffectVisual);
            }
        }

        if (GameManager.CurActiveScene != null)
        {
            // The scene's model view is set to the area between the two corner transforms, and the
            // spin control is pointed at the preview.
            GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
            m_FakeObjSpin.target = m_ModelFakeObj.transform;
        }

    }

    private void SetSpinInfo()
    {
        // 初始化旋转
        if (m_ModelFakeObj == null)
        {
            return;
        }

        // Sets the X angle to zero and keeps Y and Z, so the preview stands upright before the
        // spin control is pointed at it and the viewport is shown.
        Quaternion rot = m_ModelFakeObj.transform.localRotation;
        rot.eulerAngles = new Vector3(0f, rot.eulerAngles.y, rot.eulerAngles.z);
        m_ModelFakeObj.transform.localRotation = rot;
        m_FakeObjSpin.target = m_ModelFakeObj.transform;
        m_ModelView.gameObject.SetActive(true);
    }

    // 删除窗口上的FakeObj
    public void DestroyFakeObj()
    {
        // Removes the preview by its shared name; m_ModelFakeObj itself is not cleared here.
        ObjManager.DestroyFakeObj(FAKEOBJ_NAME);
    }
}
