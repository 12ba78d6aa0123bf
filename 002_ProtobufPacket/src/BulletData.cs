/// <summary>
/// Holds a source id and a target id, both set by the constructor.
/// </summary>
public class BulletData
{
    public int _selfID,_targetID;
    public BulletData(int selfID, int targetID)
    {
        _selfID = selfID;
        _targetID = targetID;
    }
}
