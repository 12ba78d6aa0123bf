using System;
using System.Collections.Generic;
using ProtobufPacket;

/// <summary>
/// The spirit being trained and what the current training adds to it (attributes and bond
/// values); spiritsID -1 while nothing is being trained.
/// </summary>
public class SpiritsTrainInfo
{
    public int spiritsID = -1;
    public List<SpiritsTrainAttr> attrList = new List<SpiritsTrainAttr>();
    public List<SpiritsTrainLove> loveList = new List<SpiritsTrainLove>();

    public void CleanData()
    {
        spiritsID = -1;
        attrList.Clear();
        loveList.Clear();
    }
}
