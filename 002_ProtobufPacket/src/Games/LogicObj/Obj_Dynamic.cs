/*
 * Marks a scene object as the dynamic object type when it is built.
 */
namespace Games.LogicObj
{
    public class Obj_Dynamic : Obj
    {
        public Obj_Dynamic()
        {
            m_ObjType = GlobeDefine.OBJ_TYPE.OBJ_DYNAMIC;
        }
    }
}
