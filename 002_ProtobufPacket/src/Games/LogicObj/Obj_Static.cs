using UnityEngine;
using Games.GlobeDefine;

namespace Games.LogicObj
{
    /// <summary>
    /// This constructor runs before a subclass constructor, so a subclass that sets m_ObjType
    /// overrides OBJ_STATIC.
    /// </summary>
    public class Obj_Static : Obj
    {
        public Obj_Static()
        {
            m_ObjType = OBJ_TYPE.OBJ_STATIC;
        }
        //should only have server id, nothing else
    }
}
