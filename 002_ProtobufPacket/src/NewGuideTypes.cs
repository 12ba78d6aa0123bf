using System;

/// <summary>
/// Direction the guide hand moves in beside the highlighted control (NewGuideLogic.OpenWindow);
/// NONE keeps it still.
/// </summary>
public enum MOTIONTYPE
{
    NONE = 0,       // 无
    LEFT,           // 左
    RIGHT,          // 右
    UP,             // 上
    DOWN,           // 下
}

/// <summary>
/// Shape of the frame the guide draws round the highlighted control.
/// </summary>
public enum BOXTYPE
{
    BOXTYPE_RECTANGLE = 0,
    BOXTYPE_CIRCLE,
    BOXTYPE_RHOMBUS,
}
