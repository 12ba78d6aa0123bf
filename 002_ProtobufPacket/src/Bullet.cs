/*
 * Flies a bullet effect object toward a target character and stops the EffectController on its
 * parent once it gets close. InitData must run first: it finds that controller, looks up both
 * characters by ID, resolves the target's center point through the model and model-point tables,
 * applies the effect table's local pose and derives speed from the controller's duration. Update
 * then steers toward the target each frame, rechecking it by ID every 0.3 seconds and stopping the
 * effect if it has left the scene.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;

public class Bullet : MonoBehaviour
{
    //子弹飞行速度
    public float m_speed = 5;
    //子弹飞到距离目标多近的距离飞行特效结束
    public float m_minDistance = 0.3f;
    //目标偏移量,测试用
    public float m_tarHeightOff = 0;

    //子弹目标位置
    Vector3 m_targetPos;

    //目标方向
    Vector3 m_dir;

    //子弹目标
    int m_targetID = -1;

    //子弹Transform
    Transform m_BulletTrans = null;

    /// <summary>
    /// Controller on the parent object; Update does nothing while it is null, and stopping it is
    /// how the bullet ends.
    /// </summary>
    EffectController m_EffectController = null;

    //目标中心点
    Transform m_TargetCenterTrans = null;
    /// <summary>
    /// Seconds left before the target is looked up again by ID; InitData sets it to 0 so the first
    /// Update does a lookup.
    /// </summary>
    float m_targetGetTimer = 0;

    //目标查找跟结点
    Transform m_TargetFindRoot = null;

    //施法角色
    Obj_Char m_SenderChar = null;

    //目标角色
    Obj_Char m_TargetChar = null;

    public void InitData(int sendId, int targetId)
    {
        m_BulletTrans = this.transform;

        {
            // With no parent there is no controller to drive, so the bullet stays idle.
            if (null == m_BulletTrans.parent)
            {
                m_EffectController = null;

                return;
            }

            m_EffectController = m_BulletTrans.parent.GetComponent<EffectController>();

            if (null == m_EffectController)
            {
                return;
            }
        }

        m_SenderChar = ObjManager.FindObjCharInScene(sendId);
        m_TargetChar = ObjManager.FindObjCharInScene(targetId);
        // If either character is gone, the whole effect is stopped instead of flying at nothing.
        if (null == m_SenderChar || null == m_TargetChar)
        {
            m_EffectController.Stop();

            return;
        }

        // The center point is searched under the parent of the avatar's "Model" object, or under
        // the character itself when it has no avatar.
        if (m_TargetChar.CharAvatar != null)
        {
            GameObject charModelObj = m_TargetChar.CharAvatar.GetAvatarModel("Model");
            if (charModelObj != null && charModelObj.transform != null)
            {
                m_TargetFindRoot = charModelObj.transform.parent;
            }
        }
        else
        {
            m_TargetFindRoot = m_TargetChar.gameObject.transform;
        }

        Tab_CharModel CharModelTemp= TableManager.GetCharModelByID(m_TargetChar.ModelID,0);
        if (CharModelTemp != null)
        {
            Tab_CharModelPoint CharModelPointTemp = TableManager.GetCharModelPointByID(CharModelTemp.ModelType, 0);
            if (CharModelPointTemp != null)
            {
                if (m_TargetFindRoot)
                {
                    m_TargetCenterTrans = m_TargetFindRoot.FindChild(CharModelPointTemp.CenterPointPath);
                }
            }
        }

        // If no center point was found, the character's Position becomes the aim point.
        if (m_TargetCenterTrans != null)
        {
            m_targetPos = m_TargetCenterTrans.position;
        }
        else
        {
            m_targetPos = m_TargetChar.Position;
        }

        // The table's local offset is applied before the direction is measured, so the direction
        // starts at the real spawn point.
        Tab_Effect EffectInfo = TableManager.GetEffectByID(m_EffectController.EffectID, 0);
        if (EffectInfo != null)
        {
            m_BulletTrans.localPosition = new Vector3(EffectInfo.X, EffectInfo.Y, EffectInfo.Z);
            m_BulletTrans.localRotation = Quaternion.Euler(new Vector3(EffectInfo.RotationX, EffectInfo.RotationY, EffectInfo.RotationZ));
        }

        m_targetPos.y += m_tarHeightOff;
        m_dir = m_targetPos - m_BulletTrans.position;

        // Speed is chosen so the flight lasts the controller's duration: a target 6 units away
        // with a 2-second duration gives 3 units per second. With a duration of 0 or less, m_speed
        // keeps its set value.
        float fDuration = m_EffectController.Duration;
        if (fDuration > 0)
        {
            m_speed = m_dir.magnitude / fDuration;
        }

        m_dir.Normalize();

        m_targetID = targetId;

        m_targetGetTimer = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (m_BulletTrans == null || null == m_EffectController)
        {
            return;
        }

        m_targetGetTimer -= Time.deltaTime;
        // Refreshes the target every 0.3 seconds, or on every frame while no center point is
        // known.
        if (null == m_TargetCenterTrans || m_targetGetTimer <= 0)
        {
            m_TargetChar = ObjManager.FindObjCharInScene(m_targetID);
            if (m_TargetChar == null)
            {
                m_EffectController.Stop();

                return;
            }

            m_targetPos = m_TargetChar.Position;
            m_targetGetTimer = 0.3f;
        }

        if (m_TargetCenterTrans != null)
        {
            m_targetPos = m_TargetCenterTrans.position;
        }

        m_targetPos.y += m_tarHeightOff;

        m_dir = m_targetPos - m_BulletTrans.position;
        m_dir = m_dir.normalized;

        m_BulletTrans.position += m_dir * m_speed * Time.deltaTime;

        // Squared distance, compared with m_minDistance squared to avoid a square root: with 0.3
        // the effect stops once this drops below 0.09.
        float distance = (m_targetPos.z - m_BulletTrans.position.z) * (m_targetPos.z - m_BulletTrans.position.z) + (m_targetPos.y - m_BulletTrans.position.y) * (m_targetPos.y - m_BulletTrans.position.y) + (m_targetPos.x - m_BulletTrans.position.x) * (m_targetPos.x - m_BulletTrans.position.x);
        if (distance < m_minDistance * m_minDistance && m_EffectController != null)
        {
            m_EffectController.Stop();
        }
    }
}
