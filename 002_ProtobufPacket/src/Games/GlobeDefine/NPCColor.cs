/*
 * Shared colors for the DIE, FRIEND, NEUTRAL and ENEMY cases, parsed from hex strings when the
 * class first initializes, plus profession ids 1 to 4.
 */
using Games.Table;
using UnityEngine;
using Module.Log;
namespace Games.GlobeDefine
{
    public class NPCColor
    {
        public static Color DIE = Utils.GetColorByString("868686");
        public static Color FRIEND = Utils.GetColorByString("70E718");
        public static Color NEUTRAL = Utils.GetColorByString("E7D718");
        public static Color ENEMY = Utils.GetColorByString("E71818");
        public static int[] ProfessionDicID = new int[]{1, 2, 3, 4};
    }
}
