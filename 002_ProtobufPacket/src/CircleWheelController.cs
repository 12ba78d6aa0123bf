/*
 * Drives an endless NGUI wheel built on a UIWrapContent, mapping the wrap content's unbounded
 * indices onto a fixed item count and reporting the centered child. InitWheel stores the count,
 * start index, fill callback and direction, and disables the wrap content. It then restores the
 * panel and child layout through ResetScroll and re-enables wrapping 0.2 seconds later through
 * Invoke. While enabled, the wrap content refills children through OnInitializeItem, and centering
 * events reach onCenter only after the first refill has happened.
 */
using UnityEngine;

public class CircleWheelController : MonoBehaviour
{
    public delegate void OnUpdateItem(GameObject item, int index);
    public delegate void OnContenCenterCallback(GameObject centeredObject);
    public OnUpdateItem m_delOnUpdateItem;
    public OnContenCenterCallback onCenter;
    private UICenterOnChild m_CenterOnChild;
    public UIWrapContent m_WrapContent;
    private UIPanel m_UIPanel;
    private UIScrollView m_UIScrollView;
    /// <summary>
    /// When true, the wrap content's index is negated before mapping, so the direction in which
    /// data indices increase is reversed.
    /// </summary>
    private bool m_DirectionDown = true;
    private int m_DefaultIndex;
    private int m_ItemCount;
    private bool m_bFirst = true;
    private bool m_bInited;
    private Transform m_Trans;

    void OnEnable()
    {
        // 注册回调
        if (m_CenterOnChild != null)
        {
            // m_CenterOnChild stays null until Init has run, so on the first enable only the wrap
            // content callback can be registered.
            m_CenterOnChild.onCenter = OnCentreCallBack;
        }

        // 注册回调
        if (m_WrapContent != null)
        {
            m_WrapContent.onInitializeItem = OnInitializeItem;
        }
    }

    void OnDisable()
    {
        // 注销回调
        if (m_CenterOnChild != null)
        {
            m_CenterOnChild.onCenter = null;
        }

        // 注销回调
        if (m_WrapContent != null)
        {
            m_WrapContent.onInitializeItem = null;
        }
        if (m_UIScrollView == null)
        {
            m_UIScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
        }
        if (m_UIScrollView != null)
        {
            m_UIScrollView.DisableSpring();
        }
    }

    // 回调范例
    public void OnCentreCallBack(GameObject obj)
    {
        if (m_bInited && onCenter != null) onCenter(obj);
    }

    void Init()
    {
        // UICenterOnChild是否存在
        m_CenterOnChild = GetComponentInChildren<UICenterOnChild>();
        if (m_CenterOnChild != null)
        {
            m_CenterOnChild.onCenter = OnCentreCallBack;
        }

        // m_WrapContent is an Inspector field dereferenced without a check, so it must be assigned
        // before the first ResetScroll.
        m_WrapContent.onInitializeItem = OnInitializeItem;

        m_UIPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        m_UIScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
        m_Trans = transform;
    }

    private Vector2 _initPanelClipOffset;
    private Vector3 _initPanelLocalPos;
    public void ResetScroll()
    {
        // The panel's clip offset and local position are captured only on the first call, so every
        // later call returns the panel to that first state.
        if (m_bFirst)
        {
            Init();
            if (m_UIPanel != null)
            {
                _initPanelClipOffset = m_UIPanel.clipOffset;
                _initPanelLocalPos = m_UIPanel.cachedTransform.localPosition;
            }
            m_bFirst = false;
        }

        if (m_UIPanel == null || m_Trans == null) return;
        m_UIPanel.clipOffset = _initPanelClipOffset;
        m_UIPanel.cachedTransform.localPosition = _initPanelLocalPos;

        for (int i = 0; i < m_Trans.childCount; i++)
        {
            Transform child = m_Trans.GetChild(i);
            // Children are stacked downward by itemSize in sibling order, e.g. itemSize 60 puts
            // the third child at y = -120.
            child.localPosition = new Vector3(child.localPosition.x, -m_WrapContent.itemSize * i, child.localPosition.z);
        }
    }

    void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (m_delOnUpdateItem != null)
        {
            // Example with 10 items, default 3, downward: realIndex 5 becomes -5, then -2, and -2
            // % 10 = -2 is lifted to 8; realIndex -1 becomes 4. m_ItemCount must be nonzero or the
            // % throws.
            realIndex *=  m_DirectionDown ? -1 : 1;
            realIndex += m_DefaultIndex;
            realIndex %= m_ItemCount;
            if( realIndex < 0 )
            {
                realIndex += m_ItemCount;
            }
            m_delOnUpdateItem(go, realIndex);   
        }
        if( !m_bInited ) m_bInited = true;
    }

    public void InitWheel(int itemcount, int defaultindex, OnUpdateItem delOnUpdateItem, bool bDownward = true)
    {
        m_ItemCount = itemcount;
        m_DefaultIndex = defaultindex;
        m_delOnUpdateItem = delOnUpdateItem;
        m_DirectionDown = bDownward;

        m_WrapContent.enabled = false;

        ResetScroll();
        // OpenWrap is looked up by name, so renaming it stops the wrap content from being
        // re-enabled.
        Invoke("OpenWrap", 0.2f);
    }
    private void OpenWrap()
    {
        m_WrapContent.enabled = true;
    }
}
