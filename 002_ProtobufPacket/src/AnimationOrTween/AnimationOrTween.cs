/*
 * Four enums of named choices. Direction and DisableCondition place their backward and forward
 * cases at -1 and 1 around a zero middle, while EnableCondition and Trigger count up from 0 in
 * declaration order.
 */
namespace AnimationOrTween
{
    public enum Direction
    {
        Reverse = -1,
        Toggle,
        Forward
    }
    public enum DisableCondition
    {
        DisableAfterReverse = -1,
        DoNotDisable,
        DisableAfterForward
    }
    public enum EnableCondition
    {
        DoNothing,
        EnableThenPlay,
        IgnoreDisabledState
    }
    public enum Trigger
    {
        OnClick,
        OnHover,
        OnPress,
        OnHoverTrue,
        OnHoverFalse,
        OnPressTrue,
        OnPressFalse,
        OnActivate,
        OnActivateTrue,
        OnActivateFalse,
        OnDoubleClick,
        OnSelect,
        OnSelectTrue,
        OnSelectFalse
    }
}
