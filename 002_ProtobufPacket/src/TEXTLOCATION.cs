/// <summary>
/// Four placements, LEFT to BOTTOM, valued 0 to 3 in declaration order.
/// </summary>
public enum  TEXTLOCATION
{
    LEFT,
    RIGHT,
    TOP,
    BOTTOM,
}
