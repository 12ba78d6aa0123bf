using System;
using UnityEngine;

/// <summary>
/// One perfusion attribute row of the equipment inherit window (main piece or material piece):
/// its text, whether the player picked it to carry over, and a disabled look while the same
/// attribute is picked on the other piece. Picking and unpicking tell the window, which disables
/// the twin row on the other side.
/// </summary>
public class InheritAttr : MonoBehaviour
{
    public UILabel m_AttrLabel;
    public GameObject m_SelectSprite;
    public GameObject m_DisableSprite;

    private int m_AttrId = -1;
    private int m_AttrVal = 0;
    private int m_EquipPos = -1;
    private bool m_IsSelect = false;
    private bool m_IsDisable = false;
    private bool m_IsMain = false;
    private EquipInherit m_Owner = null;

    public int AttrId { get { return m_AttrId; } }
    public int AttrVal { get { return m_AttrVal; } }
    public bool IsSelect { get { return m_IsSelect; } }

    /// <summary>
    /// Perfusion slot of the equipment the attribute sits in (sent with the inherit request).
    /// </summary>
    public int GetEquipPos()
    {
        return m_EquipPos;
    }

    public void InitEmpty()
    {
        m_AttrId = -1;
        m_AttrVal = 0;
        m_EquipPos = -1;
        m_Owner = null;
        if (m_AttrLabel != null)
        {
            m_AttrLabel.text = string.Empty;
        }
        SetSelectState(false);
        DisableState(false);
    }

    public void InitAttr(string text, int attrId, int attrVal, int equipPos, EquipInherit owner, bool isMain)
    {
        gameObject.SetActive(true);
        m_AttrId = attrId;
        m_AttrVal = attrVal;
        m_EquipPos = equipPos;
        m_Owner = owner;
        m_IsMain = isMain;
        if (m_AttrLabel != null)
        {
            m_AttrLabel.text = text;
        }
        SetSelectState(false);
        DisableState(false);
    }

    public void SetSelectState(bool bSelect)
    {
        m_IsSelect = bSelect;
        if (m_SelectSprite != null)
        {
            m_SelectSprite.SetActive(bSelect);
        }
    }

    /// <summary>
    /// A disabled row cannot be picked and loses its pick.
    /// </summary>
    public void DisableState(bool bDisable)
    {
        m_IsDisable = bDisable;
        if (bDisable)
        {
            SetSelectState(false);
        }
        if (m_DisableSprite != null)
        {
            m_DisableSprite.SetActive(bDisable);
        }
    }

    public void OnClickAttr()
    {
        if (m_AttrId == -1 || m_IsDisable || m_Owner == null)
        {
            return;
        }
        if (m_IsSelect)
        {
            SetSelectState(false);
            m_Owner.OnAttrCancelSelect(m_IsMain, m_AttrId);
        }
        else if (m_Owner.OnAttrSelect(m_IsMain, m_AttrId))
        {
            SetSelectState(true);
        }
    }

    void OnClick()
    {
        OnClickAttr();
    }
}
