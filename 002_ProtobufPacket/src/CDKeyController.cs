/*
 * Validates the code typed into m_Input and sends it to the server as a CG_CDKEY_APPLY_PAK, then
 * clears the field. Awake and OnDestroy keep the static instance pointing at the live component.
 */
using System.Text;
using UnityEngine;

public class CDKeyController : MonoBehaviour {

    public UIInput m_Input;

    private int m_InputMax = 19;
    private static CDKeyController m_Instance = null;
    public static CDKeyController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;

        if(null != m_Input)
            m_Input.value = "";
    }


    public void OnClickSendCDK()
    {
        if(m_Input.value.Length <= 0)
        {
            Utils.CentreNotice(4277);// 输入不能为空
            return;
        }

        // The limit counts UTF-8 bytes, not characters: at most 18 bytes pass, so six three-byte
        // CJK characters fit but seven do not.
        byte[] str = Encoding.UTF8.GetBytes(m_Input.value);
        if (str.Length >= m_InputMax)
        {
            Utils.CentreNotice(4278);// 超出输入范围。
            return;
        }

        var packet = new CG_CDKEY_APPLY_PAK { data = { cdkstr = m_Input.value } };
        packet.SendPacket();

        m_Input.value = "";
    }
}
