/*
 * Keeps a character's current look as table ids (body, weapon, talisman, face, hair, mount and
 * several effect ids) and the GameObjects created for them. Init picks the root transform, sets
 * the default attach points and applies the body model's offset. ReloadAvatar looks up the table
 * row for each requested id, queues every resulting bundle in one BundleTask under a fixed tag,
 * and starts an asynchronous load. OnReloadAvatarFinish then creates the loaded objects, swaps
 * them into two tag-keyed caches and destroys the old ones, moves parts onto a mount's bind point
 * when a mount is present, and passes the loaded tags to the caller's delegate. m_dicAvatarCache
 * holds the top-level parts ("Mount", "Model", "Face", "Hair", "Talisman"), and
 * m_dicModelChildCache holds the weapons and effects parented under other parts.
 * DestroyAvatarModel and DestroyAll undo this work and reset ids to -1, which every field here
 * uses as its "nothing loaded" value.
 */
using Games.Animation_Modle;
using Games.GlobeDefine;
using Games.Table;
using System;
using System.Collections.Generic;
using UnityEngine;


namespace Games.LogicObj
{
    /// <summary>
    /// 存储当前的形象信息
    /// </summary>
    public class Avatar
    {
        /// <summary>
        /// Copies every current id, including the mount and all five effect ids, into a new
        /// AvatarLoadInfo, so passing the result to ReloadAvatar on another Avatar asks for the
        /// same set of parts. Profession and sex are not part of the info. The receiving Avatar
        /// uses its own values when it decides between one or two weapon halves and between the
        /// male or other mount bind point.
        /// </summary>
        public AvatarLoadInfo CloneLoadInfo()
        {
            AvatarLoadInfo loadInfo = new AvatarLoadInfo();
            loadInfo.m_BodyId = m_BodyId;
            loadInfo.m_WeaponId = m_WeaponId;
            loadInfo.m_TalismanId = m_TalismanId;
            loadInfo.m_FaceId = m_FaceId;
            loadInfo.m_HairId = m_HairId;
            loadInfo.m_MountId = m_MountId;
            loadInfo.m_WeaponRefineEffect_RHand = m_WeaponRefineEffect_RHand;
            loadInfo.m_WeaponRefineEffect_LHand = m_WeaponRefineEffect_LHand;
            loadInfo.m_WeaponPolishEffect_RHand = m_WeaponPolishEffect_RHand;
            loadInfo.m_WeaponPolishEffect_LHand = m_WeaponPolishEffect_LHand;
            loadInfo.m_BodyColorEffect = m_BodyColorEffect;
            return loadInfo;
        }

        /// <summary>
        /// Works like CloneLoadInfo, but the mount id is always -1 and the flags can drop parts.
        /// For example, bLoadWeapon = false with bLoadTalisman = true sets the weapon id and all
        /// four weapon effect ids to -1, while the talisman, body, face, hair and body color effect
        /// ids are copied unchanged. -1 is the same value the fields start with and the value
        /// DestroyAvatarModel writes when a part is removed.
        /// </summary>
        public AvatarLoadInfo CloneInteractLoadInfo(bool bLoadWeapon, bool bLoadTalisman)
        {
            AvatarLoadInfo loadInfo = new AvatarLoadInfo();
            loadInfo.m_BodyId = m_BodyId;
            loadInfo.m_WeaponId = bLoadWeapon ? m_WeaponId : -1;
            loadInfo.m_TalismanId = bLoadTalisman ? m_TalismanId : -1;
            loadInfo.m_FaceId = m_FaceId;
            loadInfo.m_HairId = m_HairId;
            // The mount is left out in every case here, whatever the flags are.
            loadInfo.m_MountId = -1;
            loadInfo.m_WeaponRefineEffect_RHand = bLoadWeapon ? m_WeaponRefineEffect_RHand : -1;
            loadInfo.m_WeaponRefineEffect_LHand = bLoadWeapon ? m_WeaponRefineEffect_LHand : -1;
            loadInfo.m_WeaponPolishEffect_RHand = bLoadWeapon ? m_WeaponPolishEffect_RHand : -1;
            loadInfo.m_WeaponPolishEffect_LHand = bLoadWeapon ? m_WeaponPolishEffect_LHand : -1;
            loadInfo.m_BodyColorEffect = m_BodyColorEffect;
            return loadInfo;
        }

        //核心物体的Transform
        private Transform    m_AvatarTrans;
        /// <summary>
        /// Root under which the body, face, hair, mount and fallback talisman node are created.
        /// Init points it at the child named "Avatar" when one exists. A value set directly through
        /// this setter skips the attach-point and offset setup that Init does.
        /// </summary>
        public Transform AvatarTrans
        {
            get { return m_AvatarTrans; }
            set { m_AvatarTrans = value; }
        }

        //形象信息
        private int         m_Profession           = -1;        //职业
        /// <summary>
        /// ReloadAvatar compares this with MALE only. MALE chooses the mount row's BindPointM, and
        /// every other value, including the default -1, chooses BindPointW.
        /// </summary>
        private int         m_SexType              = -1;        //性别
        /// <summary>
        /// Key into the char model table. It drives the position offset in Init, the weapon attach
        /// points in UpdateAvatarPartsBind and the talisman bind point in UpdateTalismanBind.
        /// </summary>
        private int         m_BodyId               = -1;        //身体的ID

        /// <summary>
        /// ReloadAvatar overwrites this and the following part ids only when the table row for the
        /// requested id is found. A request whose lookup fails leaves the previous id, and its
        /// already loaded object, in place.
        /// </summary>
        private int         m_WeaponId             = -1;        //武器的ID
        private int         m_TalismanId           = -1;        //法宝的ID
        private int         m_FaceId               = -1;        //面部的ID
        private int         m_HairId               = -1;        //发型的ID
        private int         m_MountId              = -1;        //坐骑Id

        /// <summary>
        /// Effect table ids. ReloadAvatar loads their EffectName bundles, and the finish callback
        /// reads the same rows again to place each effect at the row's X/Y/Z position and rotation.
        /// </summary>
        private int         m_WeaponRefineEffect_RHand = -1;    //武器强化特效Id（右手）
        private int         m_WeaponRefineEffect_LHand = -1;    //武器强化特效Id（左手）
        private int         m_WeaponPolishEffect_RHand = -1;    //武器打磨特效Id（右手）
        private int         m_WeaponPolishEffect_LHand = -1;    //武器打磨特效Id（左手）
        private int         m_BodyColorEffect = -1;             //玩家自身粒子特效

        //缓存下来的形象UnityObject
        //[外观]
        [NonSerialized]
        private Dictionary<string, GameObject>  m_dicAvatarCache = new Dictionary<string, GameObject>();   //形象模型缓存
        /// <summary>
        /// Keyed by "WeaponR", "WeaponL", the four weapon effect tags and "BodyColorEffect". These
        /// objects are parented under a weapon attach point, a weapon or the body model, not
        /// directly under AvatarTrans. Because of this, every reload that replaces a parent has to
        /// move the cached children onto the new parent before the old one is destroyed.
        /// </summary>
        [NonSerialized]
        private Dictionary<string, GameObject>  m_dicModelChildCache = new Dictionary<string, GameObject>();//武器及特效缓存

        //[附着点]
        [NonSerialized]
        private Transform    m_BodyTrans;
        /// <summary>
        /// Equal to AvatarTrans until a mount loads; after that it is the mount's bind point. The
        /// weapon and talisman attach points are searched for under this transform, so it changes
        /// where those parts end up.
        /// </summary>
        public Transform BodyTrans
        {
            get { return m_BodyTrans; }
            set { m_BodyTrans = value; }
        }

        [NonSerialized]
        private Transform    m_WeaponLTrans;
        /// <summary>
        /// Set by UpdateAvatarPartsBind through a name lookup under BodyTrans. It stays null, or
        /// becomes null, when the char model point row is missing or has no matching child, and
        /// weapons created then have no parent transform.
        /// </summary>
        public Transform WeaponLTrans
        {
            get { return m_WeaponLTrans; }
            set { m_WeaponLTrans = value; }
        }

        [NonSerialized]
        private Transform    m_WeaponRTrans;
        /// <summary>
        /// Right-hand counterpart of WeaponLTrans and found in the same way. It is the parent for
        /// every non-sword weapon as well.
        /// </summary>
        public Transform WeaponRTrans
        {
            get { return m_WeaponRTrans; }
            set { m_WeaponRTrans = value; }
        }

        [NonSerialized]
        private Transform    m_TalismanTrans;
        /// <summary>
        /// Chosen by UpdateTalismanBind from a named bind point, a "TalismanNode" prefab bone or a
        /// "TalismanEmpty" node, in that order. It ends on AvatarTrans when none of these can be
        /// found.
        /// </summary>
        public Transform TalismanTrans
        {
            get { return m_TalismanTrans; }
            set { m_TalismanTrans = value; }
        }

        [NonSerialized]
        private Transform    m_FaceTrans;
        /// <summary>
        /// AvatarTrans when there is no mount, otherwise the mount's bind point. New face instances
        /// are parented here only while a mount is cached.
        /// </summary>
        public Transform FaceTrans
        {
            get { return m_FaceTrans; }
            set { m_FaceTrans = value; }
        }

        [NonSerialized]
        private Transform    m_HairTrans;
        /// <summary>
        /// Same rule as FaceTrans, applied to hair.
        /// </summary>
        public Transform HairTrans
        {
            get { return m_HairTrans; }
            set { m_HairTrans = value; }
        }

        /// <summary>
        /// Receives the Face, Hair, Mount and Talisman sub animations in UpdateSubAnimation. That
        /// call replaces this field with whatever it was given, even null. DestroyAll and
        /// DestroyAvatarModel use it to remove the Face and Hair sub animations.
        /// </summary>
        private Animation_Modle.AnimationLogic m_ModelAnimLogic;

        public int Profession
        {
            get { return m_Profession; }
            set { m_Profession = value; }
        }

        public int SexType
        {
            get { return m_SexType; }
            set { m_SexType = value; }
        }

        public int BodyId
        {
            get { return m_BodyId; }
            set { m_BodyId = value; }
        }

        public int WeaponId
        {
            get { return m_WeaponId; }
            set { m_WeaponId = value; }
        }

        public int TalismanId
        {
            get { return m_TalismanId; }
            set { m_TalismanId = value; }
        }

        public int FaceId
        {
            get { return m_FaceId; }
            set { m_FaceId = value; }
        }

        public int HairId
        {
            get { return m_HairId; }
            set { m_HairId = value; }
        }


        public int MountId
        {
            get { return m_MountId; }
            set { m_MountId = value; }
        }

        /// <summary>
        /// The effect ids have getters only. They change through ReloadAvatar when their effect row
        /// exists, and DestroyAvatarModel resets them to -1.
        /// </summary>
        public int WeaponRefineEffect_RHand
        {
            get { return m_WeaponRefineEffect_RHand; }
        }
        public int WeaponRefineEffect_LHand
        {
            get { return m_WeaponRefineEffect_LHand; }
        }
        public int WeaponPolishEffect_RHand
        {
            get { return m_WeaponPolishEffect_RHand; }
        }
        public int WeaponPolishEffect_LHand
        {
            get { return m_WeaponPolishEffect_LHand; }
        }

        public int BodyColorEffect
        {
            get { return m_BodyColorEffect; }
        }

        /// <summary>
        /// True from the moment ReloadAvatar hands its task to AssetManager until
        /// OnReloadAvatarFinish starts. It is one shared flag and not a counter, so with two
        /// overlapping reloads it turns false as soon as the first one finishes.
        /// </summary>
        public bool InLoading
        {
            get { return m_bLoading; }
        }
        private bool m_bLoading = false;

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(int nCharModelId, Transform avatarTrans, Animation_Modle.AnimationLogic modelAnimLogic, int nProfession = -1, int nSexType = -1)
        {
            // A null avatarTrans returns before any field is touched, so ids, attach points and
            // the animation logic keep their previous values.
            if (avatarTrans == null)
                return;
            //先绑定到Avatar节点
            AvatarTrans = avatarTrans.FindChild("Avatar");
            // When the given transform has no child named "Avatar", the transform itself becomes
            // the root.
            if(AvatarTrans == null)
                AvatarTrans = avatarTrans;

            // 初始化默认绑定点
            m_BodyTrans = m_AvatarTrans;
            // Body, face and hair all start on the root. A mount that loads later moves all three
            // to the mount's bind point, and DestroyAvatarModel("Mount") moves them back here.
            FaceTrans = m_AvatarTrans;
            HairTrans = m_AvatarTrans;
            //
            m_BodyId = nCharModelId;
            m_Profession = nProfession;
            m_SexType = nSexType;
            m_ModelAnimLogic = modelAnimLogic;
            // Sets the stored refine scale back to 1, so the next refine effect that is placed
            // with bNewEffect = false divides by 1 before it multiplies by the weapon scale.
            m_WeaponRefineEffectScale = 1f;
            //设置绑定的节点
            UpdateAvatarPartsBind();
            
            //设置偏移量
            Tab_CharModel charModelTbl = TableManager.GetCharModelByID(m_BodyId, 0);
            // Without a char model row the offset is not applied. UpdateAvatarPartsBind, called
            // just above, also gives up on the same missing row, so the weapon attach points stay
            // unset.
            if (charModelTbl == null)
            {
                return;
            }

            if (null != AvatarTrans)
            {
                // The offset is added to the current localPosition and not assigned. For example,
                // a root at (0, 0, 0) with offset (0, 0.5, 0) ends at (0, 0.5, 0), and a second
                // Init on the same transform would move it to (0, 1, 0).
                Vector3 localOffset = new Vector3(charModelTbl.OffsetX, charModelTbl.OffsetY, charModelTbl.OffsetZ);
                AvatarTrans.localPosition = new Vector3(AvatarTrans.localPosition.x + localOffset.x,
                                                        AvatarTrans.localPosition.y + localOffset.y,
                                                        AvatarTrans.localPosition.z + localOffset.z);
            }
        }

        /// <summary>
        /// 重载人物的外形
        /// </summary>
        /// <param name="info">人物信息</param>
        /// <param name="delFinish">加载完成</param>
        /// 注意：加载的时候考虑同步和异步加载
        public void ReloadAvatar(AvatarLoadInfo info, DelReloadAvatarFinish delFinish = null, AssetLoader.LoadQueueType queueType = AssetLoader.LoadQueueType.COMMON)
        {
            //组任务
            BundleTask task = new BundleTask(OnReloadAvatarFinish);
            // The parameter order is part of the contract with OnReloadAvatarFinish: index 0 is
            // always the finish delegate, even when it is null, and index 1 is the mount bind
            // point name. Index 1 is only added when a mount row is found, and the finish code
            // only reads it after a mount object has loaded.
            task.AddParam(delFinish);
            //坐骑
            Tab_CharMount charMountTbl = TableManager.GetCharMountByID(info.m_MountId, 0);
            if (charMountTbl != null)
            {
                // Only the MALE sex type picks BindPointM. Any other value, including an unset -1,
                // picks BindPointW.
                if (m_SexType == (int)AvatarModify.MODEL_SEX_TPYE.MALE)
                {
                    task.AddParam(charMountTbl.BindPointM);
                }
                else
                {
                    task.AddParam(charMountTbl.BindPointW);
                }
                // A mount row with a MountModel loads that model. When MountModel is empty and
                // TalismanName is not, TalismanName loads instead. Both use the "Mount" tag, and
                // OnReloadAvatarFinish checks the same two fields again to tell which kind
                // arrived.
                if (!string.IsNullOrEmpty(charMountTbl.MountModel))
                {
                    task.Add(BundleTask.BundleType.MODEL,
                        charMountTbl.MountModel,
                        "Mount");
                }
                else if (!string.IsNullOrEmpty(charMountTbl.TalismanName))
                {
                    task.Add(BundleTask.BundleType.MODEL,
                        charMountTbl.TalismanName,
                        "Mount");
                }
                // The id is stored whenever the row exists, even when both model names are empty
                // and nothing is queued for the mount.
                m_MountId = info.m_MountId;
            }

            Tab_CharModel charModelTbl = TableManager.GetCharModelByID(info.m_BodyId, 0);
            if (charModelTbl != null)
            {
                // The body uses the tag "Model", which is also its key in m_dicAvatarCache and the
                // name DestroyAvatarModel expects for removing it.
                task.Add(BundleTask.BundleType.MODEL,
                       charModelTbl.ResPath,
                       "Model");
                m_BodyId = info.m_BodyId;
            }

            //武器
            Tab_AvatarModel weaponTbl = TableManager.GetAvatarModelByID(info.m_WeaponId, 0);
            if (weaponTbl != null)
            {
                // The sword profession queues two bundles built from one path: a ResPath of "w01"
                // loads "w01_L" as WeaponL and "w01_R" as WeaponR. Every other profession loads
                // ResPath alone as WeaponR.
                if (m_Profession == (int)AvatarModify.MODEL_PROFESSION_TYPE.SWORD)
                {
                    task.Add(BundleTask.BundleType.MODEL,
                        weaponTbl.ResPath + "_L",
                        "WeaponL");
                    task.Add(BundleTask.BundleType.MODEL,
                        weaponTbl.ResPath + "_R",
                        "WeaponR");
                }
                else
                {
                    task.Add(BundleTask.BundleType.MODEL,
                        weaponTbl.ResPath,
                        "WeaponR");
                }
                m_WeaponId = info.m_WeaponId;
            }

            //面部
            Tab_AvatarModel faceTbl = TableManager.GetAvatarModelByID(info.m_FaceId, 0);
            if (faceTbl != null)
            {
                task.Add(BundleTask.BundleType.MODEL,
                    faceTbl.ResPath,
                    "Face");
                m_FaceId = info.m_FaceId;
            }

            //头发
            Tab_AvatarModel hairTbl = TableManager.GetAvatarModelByID(info.m_HairId, 0);
            if (hairTbl != null)
            {
                task.Add(BundleTask.BundleType.MODEL,
                    hairTbl.ResPath,
                    "Hair");
                m_HairId = info.m_HairId;
            }

            //法宝
            Tab_AvatarModel TalismanTbl = TableManager.GetAvatarModelByID(info.m_TalismanId, 0);
            if (TalismanTbl != null)
            {
                task.Add(BundleTask.BundleType.MODEL,
                    TalismanTbl.ResPath,
                    "Talisman");
                m_TalismanId = info.m_TalismanId;
                // The talisman attach point is resolved now, before loading, so m_TalismanTrans is
                // ready when the talisman is created in the finish callback. It reads m_BodyId,
                // which the body block above has already updated for this request.
                UpdateTalismanBind();
            }

            //武器强化右手特效
            Tab_Effect weaponRefineTbl = TableManager.GetEffectByID(info.m_WeaponRefineEffect_RHand, 0);
            // Each effect row adds its EffectName as an EFFECT bundle under its own tag. The
            // stored id changes only when the row exists.
            if (null != weaponRefineTbl)
            {
                task.Add(BundleTask.BundleType.EFFECT,
                    weaponRefineTbl.EffectName,
                    "WeaponRefineEffect_RHand");
                m_WeaponRefineEffect_RHand = info.m_WeaponRefineEffect_RHand;
            }

            //武器强化左手特效
            Tab_Effect weaponRefineTblL = TableManager.GetEffectByID(info.m_WeaponRefineEffect_LHand, 0);
            if (null != weaponRefineTblL)
            {
                task.Add(BundleTask.BundleType.EFFECT,
                    weaponRefineTblL.EffectName,
                    "WeaponRefineEffect_LHand");
                m_WeaponRefineEffect_LHand = info.m_WeaponRefineEffect_LHand;
            }

            //武器打磨右手特效
            Tab_Effect weaponPolishTbl = TableManager.GetEffectByID(info.m_WeaponPolishEffect_RHand, 0);
            if (null != weaponPolishTbl)
            {
                task.Add(BundleTask.BundleType.EFFECT,
                    weaponPolishTbl.EffectName,
                    "WeaponPolishEffect_RHand");
                m_WeaponPolishEffect_RHand = info.m_WeaponPolishEffect_RHand;
            }

            //武器打磨左手特效
            Tab_Effect weaponPolishTblL = TableManager.GetEffectByID(info.m_WeaponPolishEffect_LHand, 0);
            if (null != weaponPolishTblL)
            {
                task.Add(BundleTask.BundleType.EFFECT,
                    weaponPolishTblL.EffectName,
                    "WeaponPolishEffect_LHand");
                m_WeaponPolishEffect_LHand = info.m_WeaponPolishEffect_LHand;
            }

            //玩家自身粒子特效
            Tab_Effect bodyColorTbl = TableManager.GetEffectByID(info.m_BodyColorEffect, 0);
            // The body color effect is queued here, but the finish callback creates it only when a
            // body model is cached, because the body is its parent.
            if (null != bodyColorTbl)
            {
                task.Add(BundleTask.BundleType.EFFECT,
                    bodyColorTbl.EffectName,
                    "BodyColorEffect");
                m_BodyColorEffect = info.m_BodyColorEffect;
            }

            //开始加载
            m_bLoading = true;
            //异步加载
            AssetManager.LoadBundle(task, queueType);
        }

        /// <summary>
        /// 重载模型完成
        /// </summary>
        /// <param name="task"></param>
        private void OnReloadAvatarFinish(BundleTask task)
        {
            //加载完成
            m_bLoading = false;

            if(this == null)
                return;
            // m_bLoading is already false here, so these early returns still end the loading
            // state. They return before delFinish is read, so the caller's delegate is not called
            // on these paths.
            if (task == null)
                return;
            if (null == m_AvatarTrans)
            {
                return;
            }

      
            //加载完成的
            List<string> reloadName = new List<string>();
            //参数
            DelReloadAvatarFinish delFinish = task.GetParamByIndex(0) as DelReloadAvatarFinish;

            //坐骑
            UnityEngine.Object mountObj = task.GetFinishObjByTag("Mount");
            // The mount is handled first because its bind point becomes the parent for the body,
            // face and hair handled after it.
            if (mountObj != null)
            {
                reloadName.Add("Mount");

                bool talismanMount = false;

                // Repeats the test from ReloadAvatar: an empty MountModel with a non-empty
                // TalismanName means the loaded object is a talisman-style mount that needs a
                // carrier prefab.
                Tab_CharMount charMountTbl = TableManager.GetCharMountByID(m_MountId, 0);
                if (charMountTbl != null && string.IsNullOrEmpty(charMountTbl.MountModel) && !string.IsNullOrEmpty(charMountTbl.TalismanName))
                {
                    talismanMount = true;
                }

                GameObject mountGo = null;
                // A regular mount is created directly under the root. A non-zero TalismanScale
                // sets a uniform scale, so 1.5 gives (1.5, 1.5, 1.5), while 0 keeps the prefab's
                // own scale.
                if (!talismanMount)
                {
                    mountGo = AssetManager.InstantiateObjToParent(
                        mountObj,
                        m_AvatarTrans,
                        "Mount");
                    if (mountGo != null && charMountTbl != null)
                    {
                        float fMountScale = charMountTbl.TalismanScale;
                        if (fMountScale != 0)
                        {
                            mountGo.transform.localScale = new Vector3(fMountScale, fMountScale, fMountScale);
                        }
                    }
                }
                else if (talismanMount)
                {
                    GameObject talismanMountAniGo = null;

                    // For a talisman mount, a fixed carrier prefab is loaded under the root and
                    // cached as "Mount". The loaded object is then created as "RealMount" under a
                    // fixed bone path inside that carrier, and the row's offset and Euler rotation
                    // are applied to it.
                    mountGo = AssetManager.LoadObjAndBindToParent(
                        "Prefab/Model/Qc_Common_1",
                        m_AvatarTrans,
                        "Mount");
                    if (null != mountGo)
                    {
                        talismanMountAniGo = AssetManager.InstantiateObjToParent(
                        mountObj,
                        mountGo.transform.FindChild("All_HanBingJian/Bone01"),
                        "RealMount");
                        if (null != talismanMountAniGo)
                        {
                            talismanMountAniGo.transform.localPosition = new Vector3(charMountTbl.TalismanOffsetX, charMountTbl.TalismanOffsetY, charMountTbl.TalismanOffsetZ);
                            talismanMountAniGo.transform.localRotation = Quaternion.Euler(charMountTbl.TalismanRotateX, charMountTbl.TalismanRotateY, charMountTbl.TalismanRotateZ);
                            // A scale other than 1 is applied to the transform and, separately, to
                            // every child particle system's start size, speed and rotation. A
                            // scale of 2 turns a startSize of 0.5 into 1.0. A scale of exactly 1
                            // skips both steps.
                            if (charMountTbl.TalismanScale != 1)
                            {
                                talismanMountAniGo.transform.localScale = new Vector3(charMountTbl.TalismanScale, charMountTbl.TalismanScale, charMountTbl.TalismanScale);
                                ParticleSystem[] pss = talismanMountAniGo.GetComponentsInChildren<ParticleSystem>();
                                foreach (ParticleSystem ps in pss)
                                {
                                    ps.startSize = ps.startSize * charMountTbl.TalismanScale;
                                    ps.startSpeed = ps.startSpeed * charMountTbl.TalismanScale;
                                    ps.startRotation = ps.startRotation * charMountTbl.TalismanScale;
                                    //强制更新新的属性
                                    ps.gameObject.SetActive(false);
                                    ps.gameObject.SetActive(true);
                                }
                            }
                            Animation anim = talismanMountAniGo.GetComponent<Animation>();
                            if (null != anim)
                            {
                                // The ride clip is set as the default and played only when the
                                // Animation has a state with that name. Otherwise the prefab's own
                                // animation setup is left alone.
                                if (anim["Fabao_Ride"] != null)
                                {
                                    anim.clip = anim["Fabao_Ride"].clip;
                                    anim.Play("Fabao_Ride");
                                }
                            }
                        }
                    }
                }
                
                // If creating the mount failed, the old mount, the attach points and the talisman
                // visibility all stay as they were.
                if (mountGo != null)
                {
                    //将旧的模型删除并存入新的模型
                    if (m_dicAvatarCache.ContainsKey("Mount"))
                    {
                        // GameObject.Destroy only takes effect later in the frame. Because of
                        // that, the body, face and hair still parented under the old mount's bind
                        // point can be moved to the new bind point below before the old mount is
                        // removed with them.
                        GameObject.Destroy(m_dicAvatarCache["Mount"]);
                        m_dicAvatarCache["Mount"] = mountGo;
                    }
                    else
                    {
                        m_dicAvatarCache.Add("Mount", mountGo);
                    }
                    //绑定节点
                    string bindPoint = task.GetParamByIndex(1) as string;
                    Transform bindTrans = null;
                    if (!string.IsNullOrEmpty(bindPoint))
                    {
                        bindTrans = mountGo.transform.FindChild(bindPoint);
                    }
                    if (null == bindTrans)
                    {
                        bindTrans = mountGo.transform;
                    }

                    //指向坐骑系列部位节点
                    m_BodyTrans = bindTrans;
                    if (m_dicAvatarCache.ContainsKey("Model"))
                    {
                        if (null != m_dicAvatarCache["Model"])
                        {
                            Transform t = m_dicAvatarCache["Model"].transform;
                            t.position = m_AvatarTrans.position;
                            t.rotation = m_AvatarTrans.rotation;
                            t.parent = m_BodyTrans;
                            t.localPosition = Vector3.zero;
                        }
                    }

                    m_FaceTrans = bindTrans;
                    if (m_dicAvatarCache.ContainsKey("Face"))
                    {
                        if (null != m_dicAvatarCache["Face"])
                        {
                            Transform t = m_dicAvatarCache["Face"].transform;
                            t.position = m_AvatarTrans.position;
                            t.rotation = m_AvatarTrans.rotation;
                            t.parent = m_FaceTrans;
                            t.localPosition = Vector3.zero;
                        }
                    }

                    m_HairTrans = bindTrans;
                    if (m_dicAvatarCache.ContainsKey("Hair"))
                    {
                        if (null != m_dicAvatarCache["Hair"])
                        {
                            Transform t = m_dicAvatarCache["Hair"].transform;
                            t.position = m_AvatarTrans.position;
                            t.rotation = m_AvatarTrans.rotation;
                            t.parent = m_HairTrans;
                            t.localPosition = Vector3.zero;
                        }
                    }

                    // A cached talisman is hidden while mounted. DestroyAvatarModel("Mount") shows
                    // it again.
                    if (m_dicAvatarCache.ContainsKey("Talisman"))
                    {
                        UpdateTalismanShow(false);
                    }
                }
            }

            //身体
            UnityEngine.Object modelObj = task.GetFinishObjByTag("Model");
            if (modelObj != null)
            {
                reloadName.Add("Model");
                GameObject modelGo = AssetManager.InstantiateObjToParent(
                    modelObj, 
                    m_AvatarTrans, 
                    "Model");

                // While a mount is cached, the new body goes under the mount bind point and takes
                // over the old body's local rotation and position. With no old body it sits at the
                // bind point's origin. Without a mount it stays where InstantiateObjToParent
                // placed it under the root.
                if (modelGo != null)
                {
                    //设置新模型位置
                    if (m_dicAvatarCache.ContainsKey("Mount"))
                    {
                        modelGo.transform.parent = m_BodyTrans;
                        if (m_dicAvatarCache.ContainsKey("Model"))
                        {
                            modelGo.transform.localRotation = m_dicAvatarCache["Model"].transform.localRotation;
                            modelGo.transform.localPosition = m_dicAvatarCache["Model"].transform.localPosition;
                        }
                        else
                        {
                            modelGo.transform.localPosition = Vector3.zero;
                        }
                    }

                    //将旧的模型删除并存入新的模型
                    if (m_dicAvatarCache.ContainsKey("Model") && null != m_dicAvatarCache["Model"])
                    {
                        // Destroy is deferred, so the old body is still in the hierarchy while
                        // UpdateAvatarPartsBind and UpdateTalismanBind search for attach points.
                        // Renaming it first leaves the new instance as the only one named "Model".
                        m_dicAvatarCache["Model"].name = "ModelDel";
                    }
                    //重新设置绑定
                    UpdateAvatarPartsBind();
                    //设置法宝绑定
                    UpdateTalismanBind();
                    // The old body is destroyed only after the weapon and talisman binds above
                    // have moved the cached weapons and the talisman onto attach points that were
                    // looked up again. Parts still under the old body would be destroyed along
                    // with it.
                    if (m_dicAvatarCache.ContainsKey("Model"))
                    {
                        GameObject.Destroy(m_dicAvatarCache["Model"]);
                        m_dicAvatarCache["Model"] = modelGo;
                    }
                    else
                    {
                        m_dicAvatarCache.Add("Model", modelGo);
                    }
                    // An existing body color effect is moved from the old body onto the new one
                    // and reset to the origin. It is then placed at the effect row's X/Y/Z
                    // position and rotation when that row exists.
                    if (m_dicModelChildCache.ContainsKey("BodyColorEffect") && null != m_dicModelChildCache["BodyColorEffect"])
                    {
                        Transform t = m_dicModelChildCache["BodyColorEffect"].transform;
                        t.parent = m_dicAvatarCache["Model"].transform;
                        t.localPosition = Vector3.zero;

                        Tab_Effect effectTbl = TableManager.GetEffectByID(m_BodyColorEffect, 0);
                        if (null != effectTbl)
                        {
                            t.localPosition = new Vector3(effectTbl.X, effectTbl.Y, effectTbl.Z);
                            t.localRotation = Quaternion.Euler(new Vector3(effectTbl.RotationX, effectTbl.RotationY, effectTbl.RotationZ));
                        }
                    }
                }
            }

            //武器右手
            UnityEngine.Object weaponRObj = task.GetFinishObjByTag("WeaponR");
            if (weaponRObj != null)
            {
                reloadName.Add("WeaponR");
                GameObject weaponRGo = AssetManager.InstantiateObjToParent(
                    weaponRObj,
                    m_WeaponRTrans,
                    "WeaponR");
                if (weaponRGo != null)
                {
                    // The weapon row sets the local pose and a uniform scale. A Scale of 1.2 gives
                    // a localScale of (1.2, 1.2, 1.2), and UpdateWeaponEffectScale then multiplies
                    // the start values of the weapon's own particle systems by 1.2.
                    Tab_AvatarModel weaponTbl = TableManager.GetAvatarModelByID(m_WeaponId, 0);
                    if (weaponTbl != null)
                    {
                        Transform t = weaponRGo.transform;
                        t.localPosition = new Vector3(weaponTbl.PosX, weaponTbl.PosY, weaponTbl.PosZ);
                        t.localRotation = Quaternion.Euler(new Vector3(weaponTbl.RotX, weaponTbl.RotY, weaponTbl.RotZ));
                        t.localScale = weaponTbl.Scale * Vector3.one;
                        UpdateWeaponEffectScale(t);
                    }

                    // The old weapon is destroyed with a deferred Destroy. The refine and polish
                    // effects still attached to it are moved onto the new weapon just below, in
                    // the same call, so they survive the swap.
                    if (m_dicModelChildCache.ContainsKey("WeaponR"))
                    {
                        GameObject.Destroy(m_dicModelChildCache["WeaponR"]);
                        m_dicModelChildCache["WeaponR"] = weaponRGo;
                    }
                    else
                    {
                        m_dicModelChildCache.Add("WeaponR", weaponRGo);
                    }
                    if (m_dicModelChildCache.ContainsKey("WeaponRefineEffect_RHand") && null != m_dicModelChildCache["WeaponRefineEffect_RHand"])
                    {
                        Transform t = m_dicModelChildCache["WeaponRefineEffect_RHand"].transform;
                        t.parent = m_dicModelChildCache["WeaponR"].transform;
                        t.localPosition = Vector3.zero;

                        Tab_Effect effectTbl = TableManager.GetEffectByID(m_WeaponRefineEffect_RHand, 0);
                        if (null != effectTbl)
                        {
                            t.localPosition = new Vector3(effectTbl.X, effectTbl.Y, effectTbl.Z);
                            t.localRotation = Quaternion.Euler(new Vector3(effectTbl.RotationX, effectTbl.RotationY, effectTbl.RotationZ));
                        }

                        // bNewEffect = false keeps the stored scale, so the particles of the moved
                        // effect are scaled by the ratio of the new weapon scale to the old one.
                        // For example, a stored 1.2 and a new Scale of 1.5 turn a startSize of 0.6
                        // into 0.6 / 1.2 × 1.5 = 0.75.
                        UpdateWeaponRefineEffectScale(t, false);
                    }
                    if (m_dicModelChildCache.ContainsKey("WeaponPolishEffect_RHand") && null != m_dicModelChildCache["WeaponPolishEffect_RHand"])
                    {
                        Transform t = m_dicModelChildCache["WeaponPolishEffect_RHand"].transform;
                        t.parent = m_dicModelChildCache["WeaponR"].transform;
                        t.localPosition = Vector3.zero;

                        Tab_Effect effectTbl = TableManager.GetEffectByID(m_WeaponPolishEffect_RHand, 0);
                        if (null != effectTbl)
                        {
                            t.localPosition = new Vector3(effectTbl.X, effectTbl.Y, effectTbl.Z);
                            t.localRotation = Quaternion.Euler(new Vector3(effectTbl.RotationX, effectTbl.RotationY, effectTbl.RotationZ));
                        }

                        UpdateWeaponPolishEffectScale(t, false);
                    }
                }
            }

            //武器左手
            if (m_Profession == (int)AvatarModify.MODEL_PROFESSION_TYPE.SWORD)
            {
                // The left weapon is only handled for the sword profession. For other professions
                // a "WeaponL" result is ignored and not reported in reloadName.
                UnityEngine.Object weaponLObj = task.GetFinishObjByTag("WeaponL");
                if (weaponLObj != null)
                {
                    reloadName.Add("WeaponL");
                    GameObject weaponLGo = AssetManager.InstantiateObjToParent(
                        weaponLObj,
                        m_WeaponLTrans,
                        "WeaponL");
                    if (weaponLGo != null)
                    {
                        Tab_AvatarModel weaponTbl = TableManager.GetAvatarModelByID(m_WeaponId, 0);
                        if (weaponTbl != null)
                        {
                            Transform t = weaponLGo.transform;
                            t.localPosition = new Vector3(weaponTbl.PosX, weaponTbl.PosY, weaponTbl.PosZ);
                            t.localRotation = Quaternion.Euler(new Vector3(weaponTbl.RotX, weaponTbl.RotY, weaponTbl.RotZ));
                            t.localScale = weaponTbl.Scale * Vector3.one;
                            UpdateWeaponEffectScale(t);
                        }
                        
                        if (m_dicModelChildCache.ContainsKey("WeaponL"))
                        {
                            GameObject.Destroy(m_dicModelChildCache["WeaponL"]);
                            m_dicModelChildCache["WeaponL"] = weaponLGo;
                        }
                        else
                        {
                            m_dicModelChildCache.Add("WeaponL", weaponLGo);
                        }
                        if (m_dicModelChildCache.ContainsKey("WeaponRefineEffect_LHand") && null != m_dicModelChildCache["WeaponRefineEffect_LHand"])
                        {
                            Transform t = m_dicModelChildCache["WeaponRefineEffect_LHand"].transform;
                            t.parent = m_dicModelChildCache["WeaponL"].transform;
                            t.localPosition = Vector3.zero;

                            Tab_Effect effectTbl = TableManager.GetEffectByID(m_WeaponRefineEffect_LHand, 0);
                            if (null != effectTbl)
                            {
                                t.localPosition = new Vector3(effectTbl.X, effectTbl.Y, effectTbl.Z);
                                t.localRotation = Quaternion.Euler(new Vector3(effectTbl.RotationX, effectTbl.RotationY, effectTbl.RotationZ));
                            }

                            UpdateWeaponRefineEffectScale(t, false);
                        }
                        if (m_dicModelChildCache.ContainsKey("WeaponPolishEffect_LHand") && null != m_dicModelChildCache["WeaponPolishEffect_LHand"])
                        {
                            Transform t = m_dicModelChildCache["WeaponPolishEffect_LHand"].transform;
                            t.parent = m_dicModelChildCache["WeaponL"].transform;
                            t.localPosition = Vector3.zero;

                            Tab_Effect effectTbl = TableManager.GetEffectByID(m_WeaponPolishEffect_LHand, 0);
                            if (null != effectTbl)
                            {
                                t.localPosition = new Vector3(effectTbl.X, effectTbl.Y, effectTbl.Z);
                                t.localRotation = Quaternion.Euler(new Vector3(effectTbl.RotationX, effectTbl.RotationY, effectTbl.RotationZ));
                            }

                            UpdateWeaponPolishEffectScale(t, false);
                        }
                    }
                }
            }

            //法宝
            UnityEngine.Object talismanObj = task.GetFinishObjByTag("Talisman");
            if (talismanObj != null)
            {
                reloadName.Add("Talisman");
                // The talisman is created under m_TalismanTrans, which UpdateTalismanBind set
                // during ReloadAvatar, or again after a body swap, before this code runs.
                GameObject talismanGo = AssetManager.InstantiateObjToParent(
                    talismanObj,
                    m_TalismanTrans,
                    "Talisman");
                if (talismanGo != null)
                {
                    //将旧的模型删除并存入新的武器
                    if (m_dicAvatarCache.ContainsKey("Talisman"))
                    {
                        GameObject.Destroy(m_dicAvatarCache["Talisman"]);
                        m_dicAvatarCache["Talisman"] = talismanGo;
                    }
                    else
                    {
                        m_dicAvatarCache.Add("Talisman", talismanGo);
                    }

                    // The component is added when it is missing. Init receives the talisman id and
                    // whether the talisman fell back to the avatar root, which happens when no
                    // bind point, animation node or empty node could be found.
                    Obj_Talisman objTalisman = Utils.TryAddComponent<Obj_Talisman>(talismanGo);
                    if (objTalisman != null)
                    {
                        objTalisman.Init(m_TalismanId, m_TalismanTrans == m_AvatarTrans);
                    }
                    // A talisman that loads while a mount is cached is hidden straight away,
                    // matching the state the mount branch leaves it in.
                    if (m_dicAvatarCache.ContainsKey("Mount"))
                    {
                        UpdateTalismanShow(false);
                    }
                }
            }

            //面部
            UnityEngine.Object faceObj = task.GetFinishObjByTag("Face");
            if (faceObj != null)
            {
                reloadName.Add("Face");

                GameObject faceGo = AssetManager.InstantiateObjToParent(
                    faceObj,
                    m_AvatarTrans,
                    "Face");
                if (faceGo != null)
                {
                    //设置新模型位置
                    if (m_dicAvatarCache.ContainsKey("Mount"))
                    {
                        // This follows the same rule as the body: under a mount, the new face goes
                        // to the mount bind point and copies the old face's local pose. It stays
                        // unchanged when the old entry exists but its object is null.
                        faceGo.transform.parent = m_FaceTrans;
                        if (m_dicAvatarCache.ContainsKey("Face"))
                        {
                            if (null != m_dicAvatarCache["Face"])
                            {
                                faceGo.transform.localRotation = m_dicAvatarCache["Face"].transform.localRotation;
                                faceGo.transform.localPosition = m_dicAvatarCache["Face"].transform.localPosition;
                            }
                        }
                        else
                        {
                            faceGo.transform.localPosition = Vector3.zero;
                        }
                        
                    }

                    //将旧的模型删除并存入新的身体
                    if (m_dicAvatarCache.ContainsKey("Face"))
                    {
                        GameObject.Destroy(m_dicAvatarCache["Face"]);
                        m_dicAvatarCache["Face"] = faceGo;
                    }
                    else
                    {
                        m_dicAvatarCache.Add("Face", faceGo);
                    }
                }
            }

            //头发
            UnityEngine.Object hairObj = task.GetFinishObjByTag("Hair");
            if (hairObj != null)
            {
                reloadName.Add("Hair");

                GameObject hairGo = AssetManager.InstantiateObjToParent(
                    hairObj,
                    m_AvatarTrans,
                    "Hair");
                if (hairGo != null)
                {
                    //设置新模型位置
                    if (m_dicAvatarCache.ContainsKey("Mount"))
                    {
                        // The hair follows the same mount placement rule as the face.
                        hairGo.transform.parent = m_HairTrans;
                        if (m_dicAvatarCache.ContainsKey("Hair"))
                        {
                            if (null != m_dicAvatarCache["Hair"])
                            {
                                hairGo.transform.localRotation = m_dicAvatarCache["Hair"].transform.localRotation;
                                hairGo.transform.localPosition = m_dicAvatarCache["Hair"].transform.localPosition;
                            }
                        }
                        else
                        {
                            hairGo.transform.localPosition = Vector3.zero;
                        }
                    }

                    //将旧的模型删除并存入新的身体
                    if (m_dicAvatarCache.ContainsKey("Hair"))
                    {
                        GameObject.Destroy(m_dicAvatarCache["Hair"]);
                        m_dicAvatarCache["Hair"] = hairGo;
                    }
                    else
                    {
                        m_dicAvatarCache.Add("Hair", hairGo);
                    }
                }
            }

            // Right-hand effects are only created when a right weapon is cached. Otherwise a
            // loaded effect object is dropped and not added to reloadName, even though its id was
            // already stored in ReloadAvatar.
            if (m_dicModelChildCache.ContainsKey("WeaponR"))
            {
                //武器强化特效右手
                UnityEngine.Object weaponRefineRightHandObj = task.GetFinishObjByTag("WeaponRefineEffect_RHand");
                if (weaponRefineRightHandObj != null)
                {
                    reloadName.Add("WeaponRefineEffect_RHand");
                    GameObject weaponRefineRightHandGo = AssetManager.InstantiateObjToParent(
                        weaponRefineRightHandObj,
                        m_dicModelChildCache["WeaponR"].transform,
                        "WeaponRefineEffect_RHand");
                    if (weaponRefineRightHandGo != null)
                    {
                        Tab_Effect effectTbl = TableManager.GetEffectByID(m_WeaponRefineEffect_RHand, 0);
                        if (null != effectTbl)
                        {
                            Transform t = weaponRefineRightHandGo.transform;
                            t.localPosition = new Vector3(effectTbl.X, effectTbl.Y, effectTbl.Z);
                            t.localRotation = Quaternion.Euler(new Vector3(effectTbl.RotationX, effectTbl.RotationY, effectTbl.RotationZ));
                            // bNewEffect = true resets the stored scale to 1, so a freshly created
                            // effect is scaled once by the weapon scale. A Scale of 1.2 turns a
                            // startSize of 0.5 into 0.6.
                            UpdateWeaponRefineEffectScale(t, true);
                        }

                        if (m_dicModelChildCache.ContainsKey("WeaponRefineEffect_RHand"))
                        {
                            GameObject.Destroy(m_dicModelChildCache["WeaponRefineEffect_RHand"]);
                            m_dicModelChildCache["WeaponRefineEffect_RHand"] = weaponRefineRightHandGo;
                        }
                        else
                        {
                            m_dicModelChildCache.Add("WeaponRefineEffect_RHand", weaponRefineRightHandGo);
                        }
                    }
                }

                //武器磨刀特效右手
                UnityEngine.Object weaponPolishRightHandObj = task.GetFinishObjByTag("WeaponPolishEffect_RHand");
                if (weaponPolishRightHandObj != null)
                {
                    reloadName.Add("WeaponPolishEffect_RHand");
                    GameObject weaponPolishRightHandGo = AssetManager.InstantiateObjToParent(
                        weaponPolishRightHandObj,
                        m_dicModelChildCache["WeaponR"].transform,
                        "WeaponPolishEffect_RHand");
                    if (weaponPolishRightHandGo != null)
                    {
                        Tab_Effect effectTbl = TableManager.GetEffectByID(m_WeaponPolishEffect_RHand, 0);
                        if (null != effectTbl)
                        {
                            Transform t = weaponPolishRightHandGo.transform;
                            t.localPosition = new Vector3(effectTbl.X, effectTbl.Y, effectTbl.Z);
                            t.localRotation = Quaternion.Euler(new Vector3(effectTbl.RotationX, effectTbl.RotationY, effectTbl.RotationZ));
                            UpdateWeaponPolishEffectScale(t, true);
                        }

                        if (m_dicModelChildCache.ContainsKey("WeaponPolishEffect_RHand"))
                        {
                            GameObject.Destroy(m_dicModelChildCache["WeaponPolishEffect_RHand"]);
                            m_dicModelChildCache["WeaponPolishEffect_RHand"] = weaponPolishRightHandGo;
                        }
                        else
                        {
                            m_dicModelChildCache.Add("WeaponPolishEffect_RHand", weaponPolishRightHandGo);
                        }
                    }
                }
            }

            // Left-hand effects follow the same rule and only attach to a cached left weapon,
            // which only exists for the sword profession.
            if (m_dicModelChildCache.ContainsKey("WeaponL"))
            {
                //武器强化特效左手
                UnityEngine.Object weaponRefineLeftHandObj = task.GetFinishObjByTag("WeaponRefineEffect_LHand");
                if (weaponRefineLeftHandObj != null)
                {
                    reloadName.Add("WeaponRefineEffect_LHand");
                    GameObject weaponRefineLeftHandGo = AssetManager.InstantiateObjToParent(
                        weaponRefineLeftHandObj,
                        m_dicModelChildCache["WeaponL"].transform,
                        "WeaponRefineEffect_LHand");
                    if (weaponRefineLeftHandGo != null)
                    {
                        Tab_Effect effectTbl = TableManager.GetEffectByID(m_WeaponRefineEffect_LHand, 0);
                        if (null != effectTbl)
                        {
                            Transform t = weaponRefineLeftHandGo.transform;
                            t.localPosition = new Vector3(effectTbl.X, effectTbl.Y, effectTbl.Z);
                            t.localRotation = Quaternion.Euler(new Vector3(effectTbl.RotationX, effectTbl.RotationY, effectTbl.RotationZ));
                            UpdateWeaponRefineEffectScale(t, true);
                        }

                        if (m_dicModelChildCache.ContainsKey("WeaponRefineEffect_LHand"))
                        {
                            GameObject.Destroy(m_dicModelChildCache["WeaponRefineEffect_LHand"]);
                            m_dicModelChildCache["WeaponRefineEffect_LHand"] = weaponRefineLeftHandGo;
                        }
                        else
                        {
                            m_dicModelChildCache.Add("WeaponRefineEffect_LHand", weaponRefineLeftHandGo);
                        }
                    }
                }

                //武器磨刀特效左手
                UnityEngine.Object weaponPolishLeftHandObj = task.GetFinishObjByTag("WeaponPolishEffect_LHand");
                if (weaponPolishLeftHandObj != null)
                {
                    reloadName.Add("WeaponPolishEffect_LHand");
                    GameObject weaponPolishLeftHandGo = AssetManager.InstantiateObjToParent(
                        weaponPolishLeftHandObj,
                        m_dicModelChildCache["WeaponL"].transform,
                        "WeaponPolishEffect_LHand");
                    if (weaponPolishLeftHandGo != null)
                    {
                        Tab_Effect effectTbl = TableManager.GetEffectByID(m_WeaponPolishEffect_LHand, 0);
                        if (null != effectTbl)
                        {
                            Transform t = weaponPolishLeftHandGo.transform;
                            t.localPosition = new Vector3(effectTbl.X, effectTbl.Y, effectTbl.Z);
                            t.localRotation = Quaternion.Euler(new Vector3(effectTbl.RotationX, effectTbl.RotationY, effectTbl.RotationZ));
                            UpdateWeaponPolishEffectScale(t, true);
                        }

                        if (m_dicModelChildCache.ContainsKey("WeaponPolishEffect_LHand"))
                        {
                            GameObject.Destroy(m_dicModelChildCache["WeaponPolishEffect_LHand"]);
                            m_dicModelChildCache["WeaponPolishEffect_LHand"] = weaponPolishLeftHandGo;
                        }
                        else
                        {
                            m_dicModelChildCache.Add("WeaponPolishEffect_LHand", weaponPolishLeftHandGo);
                        }
                    }
                }
            }

            // The body color effect needs a body model as its parent. Without one the loaded
            // effect is dropped.
            if (m_dicAvatarCache.ContainsKey("Model"))
            {
                //玩家自身绑定粒子特效
                UnityEngine.Object bodyColorEffectObj = task.GetFinishObjByTag("BodyColorEffect");
                if (bodyColorEffectObj != null)
                {
                    reloadName.Add("BodyColorEffect");
                    GameObject bodyColorEffectGo = AssetManager.InstantiateObjToParent(
                        bodyColorEffectObj,
                        m_dicAvatarCache["Model"].transform,
                        "BodyColorEffect");
                    if (bodyColorEffectGo != null)
                    {
                        Tab_Effect effectTbl = TableManager.GetEffectByID(m_BodyColorEffect, 0);
                        if (null != effectTbl)
                        {
                            Transform t = bodyColorEffectGo.transform;
                            t.localPosition = new Vector3(effectTbl.X, effectTbl.Y, effectTbl.Z);
                            t.localRotation = Quaternion.Euler(new Vector3(effectTbl.RotationX, effectTbl.RotationY, effectTbl.RotationZ));
                        }

                        if (m_dicModelChildCache.ContainsKey("BodyColorEffect"))
                        {
                            GameObject.Destroy(m_dicModelChildCache["BodyColorEffect"]);
                            m_dicModelChildCache["BodyColorEffect"] = bodyColorEffectGo;
                        }
                        else
                        {
                            m_dicModelChildCache.Add("BodyColorEffect", bodyColorEffectGo);
                        }
                    }
                }
            }

            //默认的增加到子动画中
            UpdateSubAnimation(m_ModelAnimLogic);
            
            //加载完成
            if (delFinish != null)
            {
                // The list holds the tag of each part that actually loaded and was handled, in
                // processing order. For example, a body plus right weapon reload reports ["Model",
                // "WeaponR"]; a tag appears once its loaded object is found, even if creating the
                // instance failed.
                delFinish(reloadName);
            }
        }

        /// <summary>
        /// 计算武器特效缩放系数
        /// </summary>
        /// <param name="weaponTrans"></param>
        private void UpdateWeaponEffectScale(Transform weaponTrans)
        {
            // Multiplies the start size, speed and rotation of every particle system under the
            // weapon by the weapon row's Scale. It is applied once, right after the weapon is
            // created from its prefab, and each call multiplies the current values again.
            Tab_AvatarModel avatarModelTbl = TableManager.GetAvatarModelByID(m_WeaponId, 0);
            if (null != avatarModelTbl)
            {
                ParticleSystem[] pss = weaponTrans.GetComponentsInChildren<ParticleSystem>();
                for (int i = 0; i < pss.Length; ++i)
                {
                    pss[i].startSize = pss[i].startSize * avatarModelTbl.Scale;
                    pss[i].startSpeed = pss[i].startSpeed * avatarModelTbl.Scale;
                    pss[i].startRotation = pss[i].startRotation * avatarModelTbl.Scale;

                    //强制更新新的属性
                    pss[i].gameObject.SetActive(false);
                    pss[i].gameObject.SetActive(true);
                }
            }
        }

        /// <summary>
        /// The weapon scale last applied to refine effect particles. A moved effect can then divide
        /// out the old factor before applying the new one. Both hands share this one value.
        /// </summary>
        private float m_WeaponRefineEffectScale = 1f;
        /// <summary>
        /// 计算武器强化特效缩放系数
        /// </summary>
        /// <param name="weaponTrans"></param>
        private void UpdateWeaponRefineEffectScale(Transform weaponTrans, bool bNewEffect)
        {
            if (bNewEffect)
            {
                m_WeaponRefineEffectScale = 1f;
            }
            // A stored scale of zero or less skips the rescale, so the code never divides by zero.
            // Because the table Scale is stored at the end, a weapon whose row has Scale 0 blocks
            // later rescaling until an effect with bNewEffect = true resets the value to 1.
            if (m_WeaponRefineEffectScale <= 0f)
            {
                return;
            }
            Tab_AvatarModel avatarModelTbl = TableManager.GetAvatarModelByID(m_WeaponId, 0);
            if (null != avatarModelTbl)
            {
                ParticleSystem[] pss = weaponTrans.GetComponentsInChildren<ParticleSystem>();
                for (int i = 0; i < pss.Length; ++i)
                {
                    // For example, a stored scale of 1.0 and a weapon Scale of 2 turn a startSize
                    // of 0.3 into 0.3 / 1 × 2 = 0.6. A later move to a weapon with Scale 1 gives
                    // 0.6 / 2 × 1 = 0.3.
                    pss[i].startSize = pss[i].startSize/m_WeaponRefineEffectScale * avatarModelTbl.Scale;
                    pss[i].startSpeed = pss[i].startSpeed / m_WeaponRefineEffectScale * avatarModelTbl.Scale;
                    pss[i].startRotation = pss[i].startRotation / m_WeaponRefineEffectScale * avatarModelTbl.Scale;

                    //强制更新新的属性
                    pss[i].gameObject.SetActive(false);
                    pss[i].gameObject.SetActive(true);
                }
                m_WeaponRefineEffectScale = avatarModelTbl.Scale;
            }
        }

        /// <summary>
        /// The polish effect counterpart of m_WeaponRefineEffectScale, used the same way by
        /// UpdateWeaponPolishEffectScale and shared by both hands.
        /// </summary>
        private float m_WeaponPolishEffectScale = 1f;
        /// <summary>
        /// 计算武器打磨特效缩放系数
        /// </summary>
        /// <param name="weaponTrans"></param>
        private void UpdateWeaponPolishEffectScale(Transform weaponTrans, bool bNewEffect)
        {
            if (bNewEffect) 
            {
                m_WeaponPolishEffectScale = 1f;
            }
            // The same division guard as in the refine version.
            if (m_WeaponPolishEffectScale <= 0)
            {
                return;
            }
            Tab_AvatarModel avatarModelTbl = TableManager.GetAvatarModelByID(m_WeaponId, 0);
            if (null != avatarModelTbl)
            {
                ParticleSystem[] pss = weaponTrans.GetComponentsInChildren<ParticleSystem>();
                for (int i = 0; i < pss.Length; ++i)
                {
                    pss[i].startSize = pss[i].startSize / m_WeaponPolishEffectScale * avatarModelTbl.Scale;
                    pss[i].startSpeed = pss[i].startSpeed / m_WeaponPolishEffectScale * avatarModelTbl.Scale;
                    pss[i].startRotation = pss[i].startRotation / m_WeaponPolishEffectScale * avatarModelTbl.Scale;

                    //强制更新新的属性
                    pss[i].gameObject.SetActive(false);
                    pss[i].gameObject.SetActive(true);
                }
                // Stores the factor just applied, so the next call can divide it out.
                m_WeaponPolishEffectScale = avatarModelTbl.Scale;
            }
        }

        /// <summary>
        /// 通过模型添加装备部件
        /// </summary>
        /// <param name="_modeAnimationLogic"></param>
        /// <returns></returns>
        public void UpdateSubAnimation(AnimationLogic _modeAnimationLogic)
        {
            // A null argument registers nothing but still replaces m_ModelAnimLogic at the end, so
            // later Face and Hair removals will not reach the old logic.
            if (_modeAnimationLogic != null)
            {
                // 脸部
                if (m_dicAvatarCache.ContainsKey("Face") && null != m_dicAvatarCache["Face"])
                {
                    // The Animation component on the face object is registered as it is, and may
                    // be null when the object has none.
                    _modeAnimationLogic.AddSubAnimation("Face", m_dicAvatarCache["Face"].GetComponent<Animation>());
                }

                // 头发
                if (m_dicAvatarCache.ContainsKey("Hair") && null != m_dicAvatarCache["Hair"])
                {
                    _modeAnimationLogic.AddSubAnimation("Hair", m_dicAvatarCache["Hair"].GetComponent<Animation>());
                }

                // 坐骑
                if (m_dicAvatarCache.ContainsKey("Mount") && null != m_dicAvatarCache["Mount"])
                {
                    _modeAnimationLogic.AddSubAnimation("Mount", m_dicAvatarCache["Mount"].GetComponent<Animation>());
                }

                // 法宝
                if (m_dicAvatarCache.ContainsKey("Talisman") && null != m_dicAvatarCache["Talisman"])
                {
                    // The search starts at the talisman's parent, so the talisman's own component
                    // is not considered here. The Animation of a "TalismanNode" ancestor, which
                    // UpdateTalismanBind creates from FBAnimNode, takes priority over the
                    // talisman's own Animation.
                    Animation anim = m_dicAvatarCache["Talisman"].transform.parent.GetComponentInParent<Animation>();
                    if (null != anim && anim.gameObject.name.Equals("TalismanNode"))
                    {
                        _modeAnimationLogic.AddSubAnimation("Talisman", anim);
                    }
                    else
                    {
                        // Without a TalismanNode animation, the talisman's own Animation is used,
                        // then any ancestor's. The value passed on can still be null when neither
                        // exists.
                        anim = m_dicAvatarCache["Talisman"].GetComponent<Animation>();
                        if (null == anim)
                        {
                            anim = m_dicAvatarCache["Talisman"].GetComponentInParent<Animation>();
                        }
                        _modeAnimationLogic.AddSubAnimation("Talisman", anim);
                    }
                }
            }

            m_ModelAnimLogic = _modeAnimationLogic;
        }

        /// <summary>
        /// 销毁所有，重新加载
        /// </summary>
        public void DestroyAll()
        {
            // DestroyImmediate removes the top-level parts at once instead of at the end of the
            // frame. The entries in the weapon and effect cache are only cleared, not destroyed.
            foreach (GameObject go in m_dicAvatarCache.Values)
            {
                GameObject.DestroyImmediate(go);
            }
            m_dicAvatarCache.Clear();
            m_dicModelChildCache.Clear();
            // Only the body, weapon, talisman, face and mount ids are reset. Only the Face and
            // Hair sub animations are removed from the animation logic.
            m_BodyId = -1;
            m_WeaponId = -1;
            m_TalismanId = -1;
            m_FaceId = -1;
            m_MountId = -1;
            if (m_ModelAnimLogic != null)
            {
                m_ModelAnimLogic.RemoveSubAnimation("Face");
                m_ModelAnimLogic.RemoveSubAnimation("Hair");
            }
        }

        /// <summary>
        /// 销毁其中的某一件装备
        /// </summary>
        /// <param name="szAvatarName"></param>
        public void DestroyAvatarModel(string szAvatarName)
        {
            // Takes a part name. "Mount", "Model", "Face", "Hair" and "Talisman" match cache tags,
            // while "Weapon", "WeaponRefineVisual", "WeaponPolishVisual" and "BodyColorEffect" are
            // group names handled by their own branches. "Mount" passes through this first block
            // and also through the generic branch below, which destroys the mount itself. An
            // unknown name only runs the generic branch, where it finds nothing.
            Dictionary<string, GameObject> dic = null;
            // 坐骑
            if (szAvatarName == "Mount")
            {
                // 身体
                m_BodyTrans = m_AvatarTrans;
                // Before the mount goes away, the body, face and hair go back to the root with
                // zero position and identity rotation. Whatever pose they had relative to the bind
                // point is dropped.
                if (m_dicAvatarCache.ContainsKey("Model"))
                {
                    Transform t = m_dicAvatarCache["Model"].transform;
                    t.parent = m_BodyTrans;
                    t.localPosition = Vector3.zero;
                    t.localRotation = Quaternion.identity;
                }
                // 脸部
                m_FaceTrans = m_AvatarTrans;
                if (m_dicAvatarCache.ContainsKey("Face"))
                {
                    Transform t = m_dicAvatarCache["Face"].transform;
                    t.parent = m_FaceTrans;
                    t.localPosition = Vector3.zero;
                    t.localRotation = Quaternion.identity;
                }
                // 头发
                m_HairTrans = m_AvatarTrans;
                if (m_dicAvatarCache.ContainsKey("Hair"))
                {
                    Transform t = m_dicAvatarCache["Hair"].transform;
                    t.parent = m_HairTrans;
                    t.localPosition = Vector3.zero;
                    t.localRotation = Quaternion.identity;
                }

                // 法宝
                if (m_dicAvatarCache.ContainsKey("Talisman"))
                {
                    // The talisman hidden while mounted is shown again.
                    UpdateTalismanShow(true);
                }
            }
            else if (szAvatarName == "Model")
            {
                // Removing the body drops every weapon and effect entry from the child cache
                // without destroying those objects. The generic branch below then destroys the
                // body itself.
                m_dicModelChildCache.Clear();
            }

            // 武器
            if (szAvatarName == "Weapon")
            {
                // 右手
                if (m_dicModelChildCache.ContainsKey("WeaponR"))
                {
                    // For each hand, the refine effect entry is destroyed and removed before the
                    // weapon entry.
                    if (m_dicModelChildCache.ContainsKey("WeaponRefineEffect_RHand"))
                    {
                        GameObject.Destroy(m_dicModelChildCache["WeaponRefineEffect_RHand"]);
                        m_dicModelChildCache.Remove("WeaponRefineEffect_RHand");
                    }
                    GameObject.Destroy(m_dicModelChildCache["WeaponR"]);
                    m_dicModelChildCache.Remove("WeaponR");
                }

                // 左手
                if (m_dicModelChildCache.ContainsKey("WeaponL"))
                {
                    if (m_dicModelChildCache.ContainsKey("WeaponRefineEffect_LHand"))
                    {
                        GameObject.Destroy(m_dicModelChildCache["WeaponRefineEffect_LHand"]);
                        m_dicModelChildCache.Remove("WeaponRefineEffect_LHand");
                    }
                    GameObject.Destroy(m_dicModelChildCache["WeaponL"]);
                    m_dicModelChildCache.Remove("WeaponL");
                }
            }
            else if (szAvatarName == "WeaponRefineVisual")
            {
                // Only the effect objects and entries are removed. The weapons stay, and the
                // switch below resets both refine ids.
                if (m_dicModelChildCache.ContainsKey("WeaponRefineEffect_RHand"))
                {
                    GameObject.Destroy(m_dicModelChildCache["WeaponRefineEffect_RHand"]);
                    m_dicModelChildCache.Remove("WeaponRefineEffect_RHand");
                }
                if (m_dicModelChildCache.ContainsKey("WeaponRefineEffect_LHand"))
                {
                    GameObject.Destroy(m_dicModelChildCache["WeaponRefineEffect_LHand"]);
                    m_dicModelChildCache.Remove("WeaponRefineEffect_LHand");
                }
            }
            else if (szAvatarName == "WeaponPolishVisual")
            {
                if (m_dicModelChildCache.ContainsKey("WeaponPolishEffect_RHand"))
                {
                    GameObject.Destroy(m_dicModelChildCache["WeaponPolishEffect_RHand"]);
                    m_dicModelChildCache.Remove("WeaponPolishEffect_RHand");
                }
                if (m_dicModelChildCache.ContainsKey("WeaponPolishEffect_LHand"))
                {
                    GameObject.Destroy(m_dicModelChildCache["WeaponPolishEffect_LHand"]);
                    m_dicModelChildCache.Remove("WeaponPolishEffect_LHand");
                }
            }
            else if (szAvatarName == "BodyColorEffect")
            {
                if (m_dicModelChildCache.ContainsKey("BodyColorEffect"))
                {
                    GameObject.Destroy(m_dicModelChildCache["BodyColorEffect"]);
                    m_dicModelChildCache.Remove("BodyColorEffect");
                }
            }
            else
            {
                // 其他
                if (m_dicAvatarCache.ContainsKey(szAvatarName))
                {
                    // The top-level cache is checked before the child cache. A name in neither
                    // leaves dic null, so nothing is destroyed.
                    dic = m_dicAvatarCache;
                }
                else if (m_dicModelChildCache.ContainsKey(szAvatarName))
                {
                    dic = m_dicModelChildCache;
                }

                if (dic != null && dic.ContainsKey(szAvatarName))
                {
                    GameObject.Destroy(dic[szAvatarName]);
                    dic.Remove(szAvatarName);
                }

                // 动画
                if (m_ModelAnimLogic != null)
                {
                    // Only face and hair have sub animations removed here. Mount and talisman
                    // registrations stay in the animation logic.
                    if (szAvatarName == "Face")
                    {
                        m_ModelAnimLogic.RemoveSubAnimation("Face");
                    }
                    if (szAvatarName == "Hair")
                    {
                        m_ModelAnimLogic.RemoveSubAnimation("Hair");
                    }
                }
            }

            // ID
            switch (szAvatarName)
            {
                // The id names do not all match the cache tags: "Body" resets m_BodyId but
                // destroys nothing, while "Model" destroys the body but leaves m_BodyId unchanged.
                case "Body":
                    m_BodyId = -1;
                    break;
                case "Weapon":
                    m_WeaponId = -1;
                    break;
                case "Talisman":
                    m_TalismanId = -1;
                    break;
                case "Face":
                    m_FaceId = -1;
                    break;
                case "Hair":
                    m_HairId = -1;
                    break;
                case "Mount":
                    m_MountId = -1;
                    break;
                case "WeaponRefineVisual":
                    m_WeaponRefineEffect_RHand = -1;
                    m_WeaponRefineEffect_LHand = -1;
                    break;
                case "WeaponPolishVisual":
                    m_WeaponPolishEffect_RHand = -1;
                    m_WeaponPolishEffect_LHand = -1;
                    break;
                case "BodyColorEffect":
                    m_BodyColorEffect = -1;
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="szAvatarName"></param>
        /// <returns></returns>
        public GameObject GetAvatarModel(string szAvatarName)
        {
            // Only the top-level parts are returned. Weapons and effects live in the other cache,
            // so their names return null.
            if (m_dicAvatarCache.ContainsKey(szAvatarName))
            {
                return m_dicAvatarCache[szAvatarName];
            }

            return null;
        }

        /// <summary>
        /// 更新角色绑定点
        /// </summary>
        private void UpdateAvatarPartsBind()
        {
            // Needs a body attach root, a char model row and a point row for its ModelType. If any
            // is missing, the weapon attach points and the weapons stay as they were.
            if (m_BodyTrans == null)
            {
                return;
            }
            //根据Id获取绑定节点
            Tab_CharModel charModelTbl = TableManager.GetCharModelByID(m_BodyId, 0);
            if (charModelTbl == null)
            {
                return;
            }

            Tab_CharModelPoint charModelPointTbl = TableManager.GetCharModelPointByID(charModelTbl.ModelType, 0);
            if (charModelPointTbl == null)
            {
                return;
            }

            // The child names come from the point table and are searched under BodyTrans, so a
            // mounted body finds them under the mount's bind point. A name that is not found gives
            // null.
            m_WeaponLTrans = m_BodyTrans.FindChild(charModelPointTbl.WeaponL);
            m_WeaponRTrans = m_BodyTrans.FindChild(charModelPointTbl.WeaponR);

            //设置绑定
            if (m_dicModelChildCache.ContainsKey("WeaponL"))
            {
                Transform t = m_dicModelChildCache["WeaponL"].transform;
                t.parent = m_WeaponLTrans;
                Tab_AvatarModel avatarModelTbl = TableManager.GetAvatarModelByID(m_WeaponId, 0);
                if (avatarModelTbl != null)
                {
                    t.localPosition = new Vector3(avatarModelTbl.PosX, avatarModelTbl.PosY, avatarModelTbl.PosZ);
                    t.localRotation = Quaternion.Euler(new Vector3(avatarModelTbl.RotX, avatarModelTbl.RotY, avatarModelTbl.RotZ));
                    // The weapon pose and scale from the table are applied again after moving. The
                    // particle values are not rescaled here.
                    t.localScale = avatarModelTbl.Scale * Vector3.one;
                }

            }
            if (m_dicModelChildCache.ContainsKey("WeaponR"))
            {
                Transform t = m_dicModelChildCache["WeaponR"].transform;
                t.parent = m_WeaponRTrans;
                Tab_AvatarModel avatarModelTbl = TableManager.GetAvatarModelByID(m_WeaponId, 0);
                if (avatarModelTbl != null)
                {
                    t.localPosition = new Vector3(avatarModelTbl.PosX, avatarModelTbl.PosY, avatarModelTbl.PosZ);
                    t.localRotation = Quaternion.Euler(new Vector3(avatarModelTbl.RotX, avatarModelTbl.RotY, avatarModelTbl.RotZ));
                    t.localScale = avatarModelTbl.Scale * Vector3.one;
                }
            }
        }

        /// <summary>
        /// 更新法宝绑定
        /// </summary>
        private void UpdateTalismanBind()
        {
            //获取绑定点
            Tab_CharModel charModelTbl = TableManager.GetCharModelByID(m_BodyId, 0);
            // Needs the body row, the talisman row and a root. Without them m_TalismanTrans keeps
            // its previous value.
            if (charModelTbl == null)
            {
                return;
            }
            Tab_AvatarModel TalismanTbl = TableManager.GetAvatarModelByID(m_TalismanId, 0);
            if (TalismanTbl == null)
            {
                return;
            }
            if (m_AvatarTrans == null)
            {
                return;
            }

            // Cleared first so that every path that finds nothing ends at the AvatarTrans fallback
            // below.
            m_TalismanTrans = null;
            string bindPointName = Obj_Char.GetCharModelPointByName(charModelTbl.ModelType, TalismanTbl.BindPoint);
            if (string.IsNullOrEmpty(bindPointName))
            {
                // With no named bind point, an FBAnimNode prefab under "Prefab/Model/" is loaded
                // once as a "TalismanNode" child of the root and reused on later calls.
                // FBAnimBone, when set and found, narrows the attach point to that bone.
                if (!string.IsNullOrEmpty(TalismanTbl.FBAnimNode))
                {
                    Transform talismanNodeTrans = m_AvatarTrans.FindChild("TalismanNode");
                    GameObject talismanAnimGo = null;
                    if (talismanNodeTrans != null && talismanNodeTrans.gameObject != null)
                    {
                        talismanAnimGo = talismanNodeTrans.gameObject;
                    }
                    else
                    {
                        talismanAnimGo = AssetManager.LoadObjAndBindToParent(
                            "Prefab/Model/" + TalismanTbl.FBAnimNode,
                            m_AvatarTrans,
                            "TalismanNode");
                    }
                    if (talismanAnimGo != null)
                    {
                        m_TalismanTrans = talismanAnimGo.transform;
                    }

                    if (!string.IsNullOrEmpty(TalismanTbl.FBAnimBone) && talismanAnimGo != null)
                    {
                        Transform talismanAnimBone = talismanAnimGo.transform.FindChild(TalismanTbl.FBAnimBone);
                        if (talismanAnimBone != null)
                        {
                            m_TalismanTrans = talismanAnimBone;
                        }
                    }
                }
                else
                {
                    // Without an animation node, an empty "TalismanEmpty" child of the root is
                    // created once, with zero position, identity rotation and unit scale, and
                    // reused afterwards.
                    Transform talismanEmptyTrans = m_AvatarTrans.FindChild("TalismanEmpty");
                    GameObject talismanEmptyGo = null;
                    if (talismanEmptyTrans != null && talismanEmptyTrans.gameObject != null)
                    {
                        talismanEmptyGo = talismanEmptyTrans.gameObject;
                    }
                    else
                    {
                        //创建一个空的绑定点
                        talismanEmptyGo = new GameObject("TalismanEmpty");
                        if (talismanEmptyGo != null)
                        {
                            Transform t = talismanEmptyGo.transform;
                            t.parent = m_AvatarTrans;
                            t.localPosition = Vector3.zero;
                            t.localRotation = Quaternion.identity;
                            t.localScale = Vector3.one;
                        }
                    }
                    if (talismanEmptyGo != null)
                    {
                        m_TalismanTrans = talismanEmptyGo.transform;
                    }
                }
            }
            else
            {
                // The named bind point is searched under BodyTrans, so a mounted character
                // attaches the talisman under the mount's bind point.
                m_TalismanTrans = m_BodyTrans.FindChild(bindPointName);
            }


            if (m_TalismanTrans == null)
            {
                m_TalismanTrans = m_AvatarTrans;
            }

            if (m_dicAvatarCache.ContainsKey("Talisman"))
            {
                // A talisman that already exists is moved to the new attach point. The parent
                // setter keeps its world pose.
                m_dicAvatarCache["Talisman"].transform.parent = m_TalismanTrans;
            }
        }

        /// <summary>
        /// 获取Obj_Talisman脚本
        /// </summary>
        /// <returns></returns>
        public Obj_Talisman GetObjTalisman()
        {
            if (m_dicAvatarCache.ContainsKey("Talisman"))
            {
                // The Obj_Talisman component is added to the talisman instance itself when it
                // loads. The result is null if the cached object has no such component.
                return m_dicAvatarCache["Talisman"].GetComponent<Obj_Talisman>();
            }
            return null;
        }

        /// <summary>
        /// 是否显示法宝
        /// </summary>
        /// <param name="bShow"></param>
        public void UpdateTalismanShow(bool bShow)
        {
            // Turns the talisman instance on or off through its Obj_Talisman component. Nothing
            // happens when no talisman is cached or it lacks the component.
            Obj_Talisman objTalisman = GetObjTalisman();
            if (objTalisman != null)
            {
                objTalisman.gameObject.SetActive(bShow);
            }
        }

        /// <summary>
        /// Receives the list of loaded tags built in OnReloadAvatarFinish.
        /// </summary>
        public delegate void DelReloadAvatarFinish(List<string> reloadName = null);
    }
}
