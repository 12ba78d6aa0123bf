using UnityEngine;
using Games.GlobeDefine;

namespace Games.LogicObj
{
    /// <summary>
    /// An item lying on the ground. Created by ObjManager.OnCreateDropItem from the drop data; a
    /// click (ProcessInput) asks the server to pick it up. Once the server has answered
    /// (GC_RET_PICKUP_ITEM) it is no longer valid and further clicks do nothing.
    /// </summary>
    public class Obj_DropItem : Obj_Static
    {
        public Obj_DropItem()
        {
            m_ObjType = OBJ_TYPE.OBJ_DROP_ITEM;
        }

        private bool m_bIsValid = true;
        // picked up (the server's answer), its icon plays its flight to the bag
        public bool IsValid
        {
            get { return m_bIsValid; }
            set
            {
                m_bIsValid = value;
                DropIconItem icon = GetComponentInChildren<DropIconItem>();
                if (!value && null != icon)
                {
                    icon.PlayAnim();
                }
            }
        }

        private int m_nType = -1;
        public int DropType
        {
            get { return m_nType; }
        }

        private int m_nItemId = -1;
        public int ItemId
        {
            get { return m_nItemId; }
        }

        private int m_nItemCount = 0;
        public int ItemCount
        {
            get { return m_nItemCount; }
        }

        private ulong m_OwnerGuid = ulong.MaxValue;
        public ulong OwnerGuid
        {
            get { return m_OwnerGuid; }
        }

        private Vector3 m_NpcPos = Vector3.zero;
        public Vector3 NpcPos
        {
            get { return m_NpcPos; }
        }

        /// <summary>
        /// Returns false on null data. The server gives X and Z only; the height comes from the
        /// terrain.
        /// </summary>
        public bool Init(Obj_DropItemData initData)
        {
            if (null == initData)
            {
                return false;
            }

            ServerID = initData.m_nObjID;
            m_nType = initData.m_nType;
            m_nItemId = initData.m_nItemId;
            m_nItemCount = initData.m_nItemCount;
            m_OwnerGuid = initData.m_OwnerGuid;
            m_NpcPos = new Vector3(initData.m_NpcPosX, 0.0f, initData.m_NpcPosZ);
            m_bIsValid = true;

            ObjTransform.position = Scene.ActiveSceneLogic.GetTerrainPosition(new Vector3(initData.m_fX, 0.0f, initData.m_fZ));
            // the item's icon over it (its kind's sprite, or the item's own)
            DropIconItem icon = GetComponentInChildren<DropIconItem>();
            if (null != icon)
            {
                icon.Init(m_nType, m_nItemId);
            }
            return true;
        }

        /// <summary>
        /// Picking up by hand: sends the pick-up request for this drop while it is still valid.
        /// </summary>
        public void PickupDropManul()
        {
            if (!m_bIsValid || ServerID < 0)
            {
                return;
            }

            CG_ASK_PICKUP_ITEM_PAK pak = new CG_ASK_PICKUP_ITEM_PAK();
            pak.data.objId = ServerID;
            pak.SendPacket();
        }
    }
}
