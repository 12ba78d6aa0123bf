/*
 * Sets up a collectable scene object from server spawn data and then loads its model in the
 * background. Init stores the ids, places the object on the terrain and picks a rotation and model
 * id from one of two tables, chosen by Type. It then looks up the model's resource path and queues
 * a bundle load. OnLoadCollectItem runs when that load finishes and puts the loaded model under
 * this object's transform.
 */
using UnityEngine;
using Games.Table;

namespace Games.LogicObj
{
    public class Obj_Collect : Obj_Static
    {
        private ulong m_OwnerGuid;
        private int m_CollectId;
        private int m_Type;

        public ulong OwnerGuid
        {
            get { return this.m_OwnerGuid; }
            set { this.m_OwnerGuid = value; }
        }

        public int CollectId
        {
            get { return this.m_CollectId; }
            set { this.m_CollectId = value; }
        }

        public int Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }

        private Obj_Collect()
        {
            m_ObjType = GlobeDefine.OBJ_TYPE.OBJ_COLLECT;
        }

        /// <summary>
        /// Returns false on null data or a missing table record, but the ids set before that point
        /// stay set. True only means the load was queued, because the model arrives later through
        /// OnLoadCollectItem.
        /// </summary>
        public virtual bool Init(Obj_CollectData initData)
        {
            if (initData == null)
            {
                return false;
            }

            this.ServerID = initData.m_nObjId;
            OwnerGuid = initData.m_uOwnerGuid;
            CollectId = initData.m_nCollectId;
            Type = initData.m_Type;

            // Only X and Z come from the data; the height is passed as 0 and the scene's terrain
            // lookup gives the final position.
            ObjTransform.position = Scene.ActiveSceneLogic.GetTerrainPosition(new Vector3(initData.m_fX, 0.0f, initData.m_fZ));
            int iCharModelID = -1;
            // Type 3 keeps this default rotation, because only the Tab_Collect branch reads
            // rotation values.
            Quaternion qRot = Quaternion.Euler(-1.0f, -1.0f, -1.0f);
            // Type 3 reads Tab_CollectBox and any other Type reads Tab_Collect, so an id must be
            // in the table that matches its type.
            if (3 == Type)
            {
                Tab_CollectBox dbRecord = TableManager.GetCollectBoxByID(CollectId, 0);
                if (null == dbRecord)
                {
                    LogModule.ErrorLog("Init Collect Error Tab_CollectBox is null");
                    return false;
                }
                iCharModelID = dbRecord.CharModelID;
            }
            else
            {
                Tab_Collect dbRecord = TableManager.GetCollectByID(CollectId, 0);
                if (null == dbRecord)
                {
                    LogModule.ErrorLog("Init Collect Error Tab_Collect is null");
                    return false;
                }
                iCharModelID = dbRecord.CharModelID;
                qRot = Quaternion.Euler(dbRecord.RotX, dbRecord.RotY, dbRecord.RotZ);
            }
            transform.localRotation = qRot;

            Tab_CharModel charDB = TableManager.GetCharModelByID(iCharModelID, 0);
            if (null == charDB)
            {
                LogModule.ErrorLog("Init Collect Error CharModel:" + iCharModelID + " is null");
                return false;
            }

            // The load runs in the background, so this object may already be destroyed when the
            // callback runs.
            BundleTask loadModeTask = new BundleTask(OnLoadCollectItem);
            loadModeTask.Add(BundleTask.BundleType.MODEL, charDB.ResPath, "Model", false, string.Empty);
            AssetManager.LoadBundle(loadModeTask, AssetLoader.LoadQueueType.KEYRES);
            return true;
        }

        //加载model回调
        private void OnLoadCollectItem(BundleTask task)
        {
            // Unity's overloaded null check treats a destroyed component as null, so a late
            // callback stops here.
            if (null == this || null == this.gameObject)
            {
                return;
            }

            if (task == null)
            {
                return;
            }
            // The "Model" tag must match the tag passed to loadModeTask.Add in Init.
            Object objModel = task.GetFinishObjByTag("Model");
            if (null == objModel)
            {
                return;
            }

            if (null != this.transform)
            {//替换model
                AssetManager.InstantiateObjToParent(objModel, this.transform, "Model");
            }
        }
    }
	
}
