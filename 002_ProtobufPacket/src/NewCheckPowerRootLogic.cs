/*
 * Unity UI root that registers itself as the shared instance on Awake, spawns the power-info child
 * under the given parent on Start, and forwards recommendation packets to that child's controller;
 * packets arriving before the child exists are dropped.
 */
using UnityEngine;
using ProtobufPacket;

public class NewCheckPowerRootLogic : UIControllerBase<NewCheckPowerRootLogic>
{
    public GameObject m_PowerInfoGameObj;
    public Transform m_PowerInfoParentTran;

    private NewCheckPowerController m_ControllerLogic;

    void Awake()
    {
        // Stored statically; UIControllerBase clears it again on destroy.
        SetInstance(this);
    }

	// Use this for initialization
	void Start () {
        GameObject info = AssetManager.InstantiateObjToParent(m_PowerInfoGameObj, m_PowerInfoParentTran, "PowerInfo");
        if (null != info)
        {
            m_ControllerLogic = info.GetComponent<NewCheckPowerController>();
        }
	}

    public void UpdatePowerRecommendInfo(GC_RET_BEPOWERRECOMMEND pak)
    {
        if (null != m_ControllerLogic)
        {
            m_ControllerLogic.UpdateInfo(pak);
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.CheckPowerNewRoot);
    }
}
