/*
 * A number entry in the birthday picker: SetNum stores the number, its edit type and the owning
 * editor and shows the number, and OnItemBeSelected reports the type and number back to that
 * editor.
 */
using UnityEngine;
using Games.LogicObj;

public class BirthdaySelectItemLogic : MonoBehaviour
{
    public UILabel m_NumValue = null;

    private int value = 0;
    private AdressAndBirthdayEditor ins = null;
    private AdressAndBirthdayEditor.AdressAndBirthdayEditType type =
        AdressAndBirthdayEditor.AdressAndBirthdayEditType.INVALID;

    public void SetNum(int value_, AdressAndBirthdayEditor.AdressAndBirthdayEditType type_,AdressAndBirthdayEditor ins_)
    {
        this.value = value_;
        this.type = type_;
        m_NumValue.text = value.ToString();
        this.ins = ins_;
    }

    /// <summary>
    /// Does nothing until SetNum has supplied an editor.
    /// </summary>
    public void OnItemBeSelected()
    {
        if(null == ins)
        {
            return;
        }
        ins.OnBithdayNumItemBeSelected(type, value);
    }
    
}
