/*
 * Base component of scene objects: it holds the object's kind, its server id and cached Transform
 * and CapsuleCollider lookups, and it can tint and restore material emission. The constructor sets
 * the generic kind; each derived constructor runs after it and overwrites m_ObjType, so the Is*
 * checks report the most derived kind. Emission tinting works as a pair: SetMaterialEmissionColor
 * records each material's colour the first time it touches that material, and
 * SetMaterialEmissionInitColor writes those colours back and forgets them. InitMatList drops the
 * records when the model's materials are replaced.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;

namespace Games.LogicObj
{
    /// <summary>
    /// Base of every scene object (Obj_Static, Obj_Dynamic and what derives from them): its kind,
    /// its server id and its place in the scene.
    /// </summary>
    public class Obj : MonoBehaviour
    {
        public enum ObjLayer
        {
            FakeObj = 16,
        }

        public Obj()
        {
            // The generic kind; a subclass constructor such as Obj_DropItem's runs after this line
            // and replaces it.
            m_ObjType = OBJ_TYPE.OBJ;
        }

        protected OBJ_TYPE m_ObjType;
        public OBJ_TYPE ObjType
        {
            get { return m_ObjType; }
        }

        /// <summary>
        /// -1 stands for no server id; Obj_DropItem, for example, sends no pick-up request while
        /// ServerID is below 0.
        /// </summary>
        protected int m_ServerID = -1;
        public int ServerID
        {
            get { return m_ServerID; }
            set { m_ServerID = value; }
        }

        private bool m_bCanLogic = false;
        public bool CanLogic
        {
            get { return m_bCanLogic; }
            set { m_bCanLogic = value; }
        }

        private int m_nModelID = -1;
        public int ModelID
        {
            get { return m_nModelID; }
            set { m_nModelID = value; }
        }

        private Transform m_ObjTransform = null;
        public Transform ObjTransform
        {
            get
            {
                // Unity's transform is fetched on the first read and then kept, so later reads
                // skip the lookup.
                if (null == m_ObjTransform)
                {
                    m_ObjTransform = transform;
                }
                return m_ObjTransform;
            }
        }

        public Vector3 Position
        {
            get { return ObjTransform.position; }
            set { ObjTransform.position = value; }
        }

        public Quaternion Rotation
        {
            get { return ObjTransform.rotation; }
            set { ObjTransform.rotation = value; }
        }

        private CapsuleCollider m_ObjCollider = null;
        public CapsuleCollider ObjCollider
        {
            get
            {
                if (null == m_ObjCollider)
                {
                    // If the object has no CapsuleCollider this stays null, and the lookup is
                    // repeated on every read.
                    m_ObjCollider = gameObject.GetComponent<CapsuleCollider>();
                }
                return m_ObjCollider;
            }
        }

        public bool IsMainPlayer()
        {
            return m_ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER;
        }

        public bool IsOtherPlayer()
        {
            return m_ObjType == OBJ_TYPE.OBJ_PLAYER;
        }

        public bool IsPlayer()
        {
            // True for both the main player and other players; a zombie player is not counted.
            return m_ObjType == OBJ_TYPE.OBJ_PLAYER || m_ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER;
        }

        public bool IsZombiePlayer()
        {
            return m_ObjType == OBJ_TYPE.OBJ_ZOMBIE_PLAYER;
        }

        public bool IsNpc()
        {
            return m_ObjType == OBJ_TYPE.OBJ_NPC;
        }

        public bool IsFellow()
        {
            return m_ObjType == OBJ_TYPE.OBJ_FELLOW;
        }

        public bool IsSnare()
        {
            return m_ObjType == OBJ_TYPE.OBJ_SNARE;
        }

        // The emission colour each material had before the first change, so it can be put back.
        private Dictionary<Material, Color> m_InitEmissionColor = new Dictionary<Material, Color>();
        /// <summary>
        /// Materials whose shader lacks this property are skipped by both the tint and the restore.
        /// </summary>
        private const string EMISSION_COLOR = "_EmissionColor";

        /// <summary>
        /// The object's model: the child named "Model" anywhere below it (where the avatar hangs
        /// the body), else the object itself.
        /// </summary>
        public GameObject ModelNode
        {
            get
            {
                // Searched on every read, not cached, so a model attached after loading is found
                // on the next read.
                Transform model = Utils.FindChildRecursive(ObjTransform, "Model");
                return (null != model) ? model.gameObject : gameObject;
            }
        }


        /// <summary>
        /// The model's materials have been (re)loaded: the emission colours remembered for the old
        /// materials are dropped.
        /// </summary>
        protected void InitMatList()
        {
            m_InitEmissionColor.Clear();
        }

        public void SetMaterialEmissionColor(Color color)
        {
            // Unity's GetComponentsInChildren includes the object's own renderer along with its
            // children's.
            foreach (Renderer render in gameObject.GetComponentsInChildren<Renderer>())
            {
                if (null == render)
                {
                    continue;
                }
                foreach (Material mat in render.materials)
                {
                    if (null == mat || !mat.HasProperty(EMISSION_COLOR))
                    {
                        continue;
                    }
                    // Only the first colour is stored, so it is the one restored later. For
                    // example, tinting red and then blue still restores the colour from before the
                    // red tint.
                    if (!m_InitEmissionColor.ContainsKey(mat))
                    {
                        m_InitEmissionColor.Add(mat, mat.GetColor(EMISSION_COLOR));
                    }
                    mat.SetColor(EMISSION_COLOR, color);
                }
            }
        }

        /// <summary>
        /// Virtual so a subclass can add its own restore steps.
        /// </summary>
        public virtual void SetMaterialEmissionInitColor()
        {
            foreach (KeyValuePair<Material, Color> kvp in m_InitEmissionColor)
            {
                if (null != kvp.Key)
                {
                    kvp.Key.SetColor(EMISSION_COLOR, kvp.Value);
                }
            }
            // Clearing makes a second restore do nothing, and it lets the next tint capture fresh
            // original colours.
            m_InitEmissionColor.Clear();
        }
    }
}
