/*
 * Animates a list of page Transforms turning about the Z axis. PlayRotate picks the neighbouring
 * page, wrapping at either end, tilts it by m_RotateAngle to one side and shows both pages. Update
 * then turns both by the same step each frame until the accumulated angle reaches m_RotateAngle,
 * after which only the new page stays visible and upright and is reported through delOnRotateOver.
 * JumpPage does the same end step without animation. Requests during a running turn, or with fewer
 * than two pages, are ignored.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 管理旋转动画一组页面的旋转
/// </summary>

public class RotateController : MonoBehaviour
{
    public delegate void OnRotateOver(GameObject curPage);
    public OnRotateOver delOnRotateOver;

    public float m_RotateSpeed = 200.0f;
    public float m_RotateAngle = 90.0f;     // 每页旋转角度
    public List<Transform> m_ChildPages;
    
    private bool m_bPlay = false;
    private int m_CurIndex = 0;     // 当前旋转页面是第几页
    private int m_NewIndex = 0;     // 新显示的页面是第几页
    /// <summary>
    /// -1 for a positive turn and 1 for a negative one; it multiplies the per-frame step so both
    /// pages move toward the new page's upright angle.
    /// </summary>
    private int m_bRotatePositive = -1;
    private float m_PlayAngle = 0;  // 当前播放动画已完成的角度

    void Update()
    {
        if (!m_bPlay)
            return;

        if (m_ChildPages.Count <= 1)
            return;

        // Example: at speed 200 and angle 90 the turn ends after 90 / 200 = 0.45 s of frames; the
        // last frame can overshoot, which the reset below undoes for the new page.
        m_PlayAngle += m_RotateSpeed * Time.deltaTime;

        // 旋转当前页面
        if (m_CurIndex >= 0 && m_CurIndex < m_ChildPages.Count)
        {
            m_ChildPages[m_CurIndex].Rotate(Vector3.forward, m_bRotatePositive * m_RotateSpeed * Time.deltaTime);
        }
        // 旋转新的页面
        if (m_NewIndex >= 0 && m_NewIndex < m_ChildPages.Count)
        {
            m_ChildPages[m_NewIndex].Rotate(Vector3.forward, m_bRotatePositive * m_RotateSpeed * Time.deltaTime);
        }

        if (m_PlayAngle >= m_RotateAngle)
        {
            m_bPlay = false;
            m_PlayAngle = 0;
            m_CurIndex = m_NewIndex;
            m_NewIndex = 0;
            if (m_CurIndex >= 0 && m_CurIndex < m_ChildPages.Count)
            {
                // 复位当前页面
                m_ChildPages[m_CurIndex].localRotation = Quaternion.Euler(0, 0, 0);
                // 刷新几个子页面的显示和隐藏
                for (int i = 0; i < m_ChildPages.Count; ++i)
                {
                    m_ChildPages[i].gameObject.SetActive(i == m_CurIndex);
                }

                if (null != delOnRotateOver)
                {
                    delOnRotateOver(m_ChildPages[m_CurIndex].gameObject);
                }
            }
        }
    }

    // 向右旋转
    public void RotatePositive()
    {
        PlayRotate(true);
    }

    // 向左旋转
    public void RotateNegative()
    {
        PlayRotate(false);
    }

    private void PlayRotate(bool bPositive)
    {
        if (m_ChildPages.Count <= 1)
            return;

        if (m_bPlay)
            return;

        // 计算新旋转页面的Index
        if (bPositive)
        {
            m_NewIndex = m_CurIndex + 1;
            if (m_NewIndex >= m_ChildPages.Count)
            {
                m_NewIndex = 0;
            }
            // Placed at +m_RotateAngle so the -1 direction brings it to zero while the current
            // page leaves toward -m_RotateAngle.
            m_ChildPages[m_NewIndex].localRotation = Quaternion.Euler(0, 0, m_RotateAngle);   // 新页面摆放到正确角度
        }
        else
        {
            m_NewIndex = m_CurIndex - 1;
            if (m_NewIndex < 0)
            {
                m_NewIndex = m_ChildPages.Count - 1;
            }
            m_ChildPages[m_NewIndex].localRotation = Quaternion.Euler(0, 0, -1 * m_RotateAngle);    // 新页面摆放到正确角度
        }

        if (m_CurIndex >= 0 && m_CurIndex < m_ChildPages.Count)
        {
            m_ChildPages[m_CurIndex].gameObject.SetActive(true);
        }
        if (m_NewIndex >= 0 && m_NewIndex < m_ChildPages.Count)
        {
            m_ChildPages[m_NewIndex].gameObject.SetActive(true);
        }

        m_PlayAngle = 0;
        m_bRotatePositive = bPositive ? -1 : 1;
        m_bPlay = true;
    }

    // 直接跳转到指定页面
    public void JumpPage(int nNewIndex)
    {
        // Out-of-range indices are ignored; a jump during a running turn leaves m_bPlay set, so
        // Update still finishes that turn and then makes m_NewIndex current.
        if (nNewIndex < 0 || nNewIndex >= m_ChildPages.Count)
            return;

        m_CurIndex = nNewIndex;
        // 复位当前页面
        m_ChildPages[m_CurIndex].localRotation = Quaternion.Euler(0, 0, 0);
        // 刷新几个子页面的显示和隐藏
        for (int i = 0; i < m_ChildPages.Count; ++i)
        {
            m_ChildPages[i].gameObject.SetActive(i == m_CurIndex);
        }

        if (null != delOnRotateOver)
        {
            delOnRotateOver(m_ChildPages[m_CurIndex].gameObject);
        }
    }
}
