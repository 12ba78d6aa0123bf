/*
 * Builds a preview model for a window and tells the caller when the model is ready. The three Init
 * overloads all start with InitBase, which needs a FakeObject row for the id. InitBase stores the
 * id, the layer and the callback, clears ModelOver, and places the object as the row gives. After
 * that, either the row's ResPath bundle loads asynchronously into a "Model" child, or an Avatar is
 * built from an AvatarLoadInfo. Both paths end in OnModelOver, which sets ModelOver and calls the
 * caller's delegate. ChangeAvatarVisual turns one visual id into an AvatarLoadInfo that carries
 * just that part and reloads the avatar, clearing ModelOver until the reload reports back.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Animation_Modle;

namespace Games.LogicObj
{
    /// <summary>
    /// A preview model shown in a window (made by ObjManager.CreateFakeObj). Its place under the
    /// parent and its turn come from the FakeObject table row; its look is either the row's own
    /// model or an avatar built from a load info (a player, a mount, a fellow). The window may
    /// change single parts afterwards.
    /// </summary>
    public class Obj_Fake : Obj_Dynamic
    {
        /// <summary>
        /// The caller's hook, invoked from OnModelOver after ModelOver has been set.
        /// </summary>
        public delegate void OnLoadFakeObjModelOver();

        public Obj_Fake()
        {
            m_ObjType = OBJ_TYPE.OBJ_FAKE;
        }

        private int m_nFakeObjId = -1;
        public int FakeObjId
        {
            get { return m_nFakeObjId; }
        }

        private Camera m_FakeCamera = null;
        public Camera FakeCamera
        {
            get { return m_FakeCamera; }
            set { m_FakeCamera = value; }
        }

        /// <summary>
        /// One Avatar per fake object; LoadAvatar initialises it again with the body id of each new
        /// load info.
        /// </summary>
        private Avatar m_FakeAvatar = new Avatar();
        public Avatar FakeAvatar
        {
            get { return m_FakeAvatar; }
        }

        private int m_nProfession = -1;
        public int Profession
        {
            get { return m_nProfession; }
            set { m_nProfession = value; }
        }

        private int m_nSexType = -1;
        public int SexType
        {
            get { return m_nSexType; }
            set { m_nSexType = value; }
        }

        private AnimationLogic m_AnimLogic = null;
        public AnimationLogic AnimLogic
        {
            get { return m_AnimLogic; }
            set { m_AnimLogic = value; }
        }

        // true once the model (row model or avatar) has finished loading
        private bool m_bModelOver = false;
        public bool ModelOver
        {
            get { return m_bModelOver; }
        }

        /// <summary>
        /// Holds the FakeObj layer (16) until InitBase replaces it with the layer the caller
        /// passes.
        /// </summary>
        private int m_nLayer = (int)ObjLayer.FakeObj;
        private OnLoadFakeObjModelOver m_delLoadOver = null;

        /// <summary>
        /// The row's own model (ResPath), e.g. a magic weapon.
        /// </summary>
        public bool Init(int nFakeObjId, int nLayer, OnLoadFakeObjModelOver delLoadOver)
        {
            if (!InitBase(nFakeObjId, nLayer, delLoadOver))
            {
                return false;
            }

            // The row is not null-checked here because InitBase has just returned false for a
            // missing row with the same id and index.
            Tab_FakeObject fakeObjTab = TableManager.GetFakeObjectByID(nFakeObjId, 0);
            BundleTask task = new BundleTask(OnLoadRowModelFinish);
            // The "Model" tag is used both to look up the result and as the child's name, so
            // ModelNode later finds this child.
            task.Add(BundleTask.BundleType.MODEL, fakeObjTab.ResPath, "Model");
            AssetManager.LoadBundle(task, AssetLoader.LoadQueueType.COMMON);
            return true;
        }

        /// <summary>
        /// An avatar from the given parts (model ids, as the Avatar takes them).
        /// </summary>
        public bool Init(int nFakeObjId, AvatarLoadInfo info, int nProfession, int nSexType, int nLayer, OnLoadFakeObjModelOver delLoadOver)
        {
            // The null check runs before InitBase, so null info leaves the id, layer and callback
            // untouched.
            if (null == info || !InitBase(nFakeObjId, nLayer, delLoadOver))
            {
                return false;
            }

            m_nProfession = nProfession;
            m_nSexType = nSexType;
            LoadAvatar(info);
            return true;
        }

        /// <summary>
        /// A copy of a character's present look.
        /// </summary>
        public bool Init(int nFakeObjId, Obj_Char objChar, int nLayer, OnLoadFakeObjModelOver delLoadOver)
        {
            // As in the other overloads, the checks come first, so a character without an avatar
            // changes nothing.
            if (null == objChar || null == objChar.CharAvatar || !InitBase(nFakeObjId, nLayer, delLoadOver))
            {
                return false;
            }

            m_nProfession = objChar.CharAvatar.Profession;
            m_nSexType = objChar.CharAvatar.SexType;
            // Profession and sex are set before LoadAvatar, because Avatar.Init receives them from
            // these fields.
            LoadAvatar(objChar.CharAvatar.CloneLoadInfo());
            return true;
        }

        private bool InitBase(int nFakeObjId, int nLayer, OnLoadFakeObjModelOver delLoadOver)
        {
            Tab_FakeObject fakeObjTab = TableManager.GetFakeObjectByID(nFakeObjId, 0);
            if (null == fakeObjTab)
            {
                return false;
            }

            // The id must be stored before ResetFakeObjTransform, which looks the row up again by
            // m_nFakeObjId.
            m_nFakeObjId = nFakeObjId;
            m_nLayer = nLayer;
            m_delLoadOver = delLoadOver;
            m_bModelOver = false;
            // Only the root gets the layer here; loaded children are given it by SetAllChildLayer
            // once loading finishes.
            gameObject.layer = nLayer;
            ResetFakeObjTransform();
            return true;
        }

        private void LoadAvatar(AvatarLoadInfo info)
        {
            // The AnimationLogic is added on the first avatar load and reused for later loads.
            if (null == m_AnimLogic)
            {
                m_AnimLogic = Utils.TryAddComponent<AnimationLogic>(gameObject);
            }
            m_FakeAvatar.Init(info.m_BodyId, ObjTransform, m_AnimLogic, m_nProfession, m_nSexType);
            m_FakeAvatar.ReloadAvatar(info, OnLoadAvatarFinish);
        }

        private void OnLoadRowModelFinish(BundleTask task)
        {
            // Unity's overloaded == treats a destroyed component as null, so a load that finishes
            // after the window has destroyed the object is dropped.
            if (this == null || null == task)
            {
                return;
            }

            Object modelObj = task.GetFinishObjByTag("Model");
            if (null != modelObj)
            {
                GameObject modelGo = AssetManager.InstantiateObjToParent(modelObj as GameObject, ObjTransform, "Model");
                if (null != modelGo)
                {
                    // The layer is applied only when an instance was created. OnModelOver still
                    // runs when the bundle gives nothing, so the caller is not left waiting.
                    Utils.SetAllChildLayer(ObjTransform, m_nLayer);
                }
            }
            OnModelOver();
        }

        private void OnLoadAvatarFinish(List<string> reloadName = null)
        {
            if (this == null)
            {
                return;
            }

            // Animations are bound again only when the body ("Model") was among the reloaded
            // parts. Changing only the weapon, for example, keeps the current animation setup.
            if (null != reloadName && reloadName.Contains("Model") && null != m_AnimLogic)
            {
                Tab_CharModel charModel = TableManager.GetCharModelByID(m_FakeAvatar.BodyId, 0);
                GameObject modelGo = m_FakeAvatar.GetAvatarModel("Model");
                if (null != charModel && null != modelGo)
                {
                    m_AnimLogic.InitAnimInfo(modelGo, charModel.CommonAnimPath, charModel.AnimPath);
                }
            }
            // Applied after every load, so newly attached parts share the window's layer.
            Utils.SetAllChildLayer(ObjTransform, m_nLayer);
            OnModelOver();
        }

        private void OnModelOver()
        {
            m_bModelOver = true;
            if (null != m_delLoadOver)
            {
                m_delLoadOver();
            }
        }

        /// <summary>
        /// Puts the model back at the place and turn its table row gives.
        /// </summary>
        public void ResetFakeObjTransform()
        {
            // If no row is found for the stored id, the object is left where it is.
            Tab_FakeObject fakeObjTab = TableManager.GetFakeObjectByID(m_nFakeObjId, 0);
            if (null == fakeObjTab)
            {
                return;
            }
            // Local values, so the place and turn are relative to the parent the window gives.
            ObjTransform.localPosition = new Vector3(fakeObjTab.PosX, fakeObjTab.PosY, fakeObjTab.PosZ);
            ObjTransform.localRotation = Quaternion.Euler(fakeObjTab.RotX, fakeObjTab.RotY, fakeObjTab.RotZ);
        }

        /// <summary>
        /// Undoes any turning by the user: back to the row's rotation.
        /// </summary>
        public void ResetRotation()
        {
            Tab_FakeObject fakeObjTab = TableManager.GetFakeObjectByID(m_nFakeObjId, 0);
            if (null == fakeObjTab)
            {
                return;
            }
            // Only the rotation is reset; the position stays where it was.
            ObjTransform.localRotation = Quaternion.Euler(fakeObjTab.RotX, fakeObjTab.RotY, fakeObjTab.RotZ);
        }

        public void PlayAnimation(int nAnimId)
        {
            // An AnimationLogic exists only after an avatar load, or if one was assigned through
            // AnimLogic, so a row-model fake ignores this call.
            if (null != m_AnimLogic)
            {
                m_AnimLogic.Play(nAnimId);
            }
        }

        /// <summary>
        /// Changes one part by its visual id. The part names are those of the avatar: Body, Weapon,
        /// Talisman, Face, Hair, WeaponRefineVisual, WeaponPolishVisual, BodyColorEffect. A visual
        /// id that gives no model or effect leaves the part as it is.
        /// </summary>
        public void ChangeAvatarVisual(string szAvatarName, int nVisualId)
        {
            // A fresh info has every part at -1, so only the part set below carries an id into
            // ReloadAvatar.
            AvatarLoadInfo info = new AvatarLoadInfo();
            switch (szAvatarName)
            {
                case "WeaponRefineVisual":
                    info.m_WeaponRefineEffect_RHand = Obj_Char.GetEffectIdByVisual(nVisualId, m_nProfession, m_nSexType, true);
                    info.m_WeaponRefineEffect_LHand = Obj_Char.GetEffectIdByVisual(nVisualId, m_nProfession, m_nSexType, false);
                    // Returns only when both hands give nothing. If the right hand yields an
                    // effect and the left gives -1, the reload goes ahead with just the right
                    // hand.
                    if (info.m_WeaponRefineEffect_RHand == -1 && info.m_WeaponRefineEffect_LHand == -1)
                    {
                        return;
                    }
                    break;
                case "WeaponPolishVisual":
                    info.m_WeaponPolishEffect_RHand = Obj_Char.GetEffectIdByVisual(nVisualId, m_nProfession, m_nSexType, true);
                    info.m_WeaponPolishEffect_LHand = Obj_Char.GetEffectIdByVisual(nVisualId, m_nProfession, m_nSexType, false);
                    if (info.m_WeaponPolishEffect_RHand == -1 && info.m_WeaponPolishEffect_LHand == -1)
                    {
                        return;
                    }
                    break;
                case "BodyColorEffect":
                    // The body colour effect is looked up without a hand flag, since it has a
                    // single id.
                    info.m_BodyColorEffect = Obj_Char.GetEffectIdByVisual(nVisualId, m_nProfession, m_nSexType);
                    if (info.m_BodyColorEffect == -1)
                    {
                        return;
                    }
                    break;
                default:
                    {
                        // The part name is passed along with the visual id, profession and sex to
                        // pick the model id.
                        int nModelId = Obj_Char.GetModelID(nVisualId, m_nProfession, m_nSexType, szAvatarName);
                        if (nModelId == -1)
                        {
                            return;
                        }
                        switch (szAvatarName)
                        {
                            case "Body": info.m_BodyId = nModelId; break;
                            case "Weapon": info.m_WeaponId = nModelId; break;
                            case "Talisman": info.m_TalismanId = nModelId; break;
                            case "Face": info.m_FaceId = nModelId; break;
                            case "Hair": info.m_HairId = nModelId; break;
                            // A name not listed here returns even when a model id was found. For
                            // example, "Mount" is never reloaded through this method.
                            default: return;
                        }
                    }
                    break;
            }
            // ModelOver stays false until the reload's callback reaches OnModelOver.
            m_bModelOver = false;
            m_FakeAvatar.ReloadAvatar(info, OnLoadAvatarFinish);
        }

        /// <summary>
        /// Shorthands that pass the fixed part names to ChangeAvatarVisual.
        /// </summary>
        public void ChangeBodyVisual(int nVisualId) { ChangeAvatarVisual("Body", nVisualId); }
        public void ChangeWeaponVisual(int nVisualId) { ChangeAvatarVisual("Weapon", nVisualId); }
        public void ChangeTalismanVisual(int nVisualId) { ChangeAvatarVisual("Talisman", nVisualId); }
        public void ChangeFaceVisual(int nVisualId) { ChangeAvatarVisual("Face", nVisualId); }
        public void ChangeHairVisual(int nVisualId) { ChangeAvatarVisual("Hair", nVisualId); }
        public void ChangeWeaponRefineVisual(int nVisualId) { ChangeAvatarVisual("WeaponRefineVisual", nVisualId); }
        public void ChangeWeaponPolishVisual(int nVisualId) { ChangeAvatarVisual("WeaponPolishVisual", nVisualId); }
        public void ChangeBodyColorEffectVisual(int nVisualId) { ChangeAvatarVisual("BodyColorEffect", nVisualId); }
    }
}
