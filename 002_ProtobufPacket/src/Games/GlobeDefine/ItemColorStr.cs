/*
 * Maps grade numbers to display strings: a sprite name from q0 to q5, or a square-bracketed hex
 * colour string. Each method switches on its int argument and falls back to a default for any
 * value it does not list, so no input throws.
 */
using UnityEngine;

namespace Games.GlobeDefine
{
	public class ItemColorStr 
	{
		/// <summary>
		/// Zero-based twin of GetColorSprite: ColorGrid[c - 1] equals GetColorSprite(c) for c from
		/// 1 to 7.
		/// </summary>
		public static string[] ColorGrid = new string[] { "q0", "q1", "q2", "q3", "q4", "q5", "q5"};
		public static string GetColorSprite(int color)
		{
			switch (color)
			{
				case 1:
					return "q0";
				case 2:
					return "q1";
				case 3:
					return "q2";
				case 4:
					return "q3";
                case 5:
					return "q4";
				case 6:
					return "q5";
				case 7:
					return "q5";
				default:
					return "q0";
			}
		}

		/// <summary>
		/// Only 2 to 6 change the result; 1, 7 and every other value keep the default.
		/// </summary>
		public static string GetItemColorStr(int color)
		{
			string colorStr = "[FFFFFF]";

			switch (color)
			{
				case 2:
					colorStr = "[2AFF00]";
					break;
				case 3:
					colorStr = "[0060FF]";
					break;
				case 4:
					colorStr = "[CC00FF]";
					break;
				case 5:
					colorStr = "[E35609]";
					break;
				case 6:
					colorStr = "[CB2626]";
					break;
				default:
					break;
			}
			return colorStr;
		}

		public static string GetFellowColorStr(int quality)
		{
			string colorStr = "[FFFFFF]";

			switch ( (FellowQuality)quality)
			{
				case FellowQuality.LEVEL1:
					return "[FFFFFF]";
				case FellowQuality.LEVEL2:
					return "[2AFF00]";
				case FellowQuality.LEVEL3:
					return "[0060FF]";
				case FellowQuality.LEVEL4:
					return "[CC00FF]";
				case FellowQuality.LEVEL5:
					return "[E35609]";
				case FellowQuality.LEVEL6:
					return "[CB2626]";
				case FellowQuality.LEVEL7:
					return "[CB2626]";

				default:
					return colorStr;
			}
		}	
	}

}
