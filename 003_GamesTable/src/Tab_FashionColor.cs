/*
 * Parses the fashion color table, one 26-field row per Tab_FashionColor. Each record holds a
 * visual id, a button color string, three material groups and five effect visual/weight pairs.
 * LoadTable hands the path, SerializableTable and the target dictionary to
 * TableManager.ReaderPList, and throws on failure. SerializableTable checks the width, spreads the
 * interleaved columns into parallel arrays and appends the record under its key. Index i in the
 * material arrays describes one material group and index i in the effect arrays one effect pair,
 * so callers walk the arrays in step.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
    [System.Serializable()]
    public class Tab_FashionColor
    {
        // enum of attribute name
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID=0,
            ID_VISUALID=2,
            ID_BTNCOLOR=3,
            /// <summary>
            /// Each material group spans four adjacent columns starting at 4+4i: id, count, cost
            /// flag, keywords. Effect pairs start at column 16, with visual i at 16+2i and weight i
            /// at 17+2i.
            /// </summary>
            ID_MATERIALID1=4,
            ID_MATERIALCOUNT1=5,
            ID_ISMATERIALCOST1=6,
            ID_BUYKEYWORDS1=7,
            ID_MATERIALID2=8,
            ID_MATERIALCOUNT2=9,
            ID_ISMATERIALCOST2=10,
            ID_BUYKEYWORDS2=11,
            ID_MATERIALID3=12,
            ID_MATERIALCOUNT3=13,
            ID_ISMATERIALCOST3=14,
            ID_BUYKEYWORDS3=15,
            ID_EFFECTVISUAL1=16,
            ID_EFFECTWEIGHT1=17,
            ID_EFFECTVISUAL2=18,
            ID_EFFECTWEIGHT2=19,
            ID_EFFECTVISUAL3=20,
            ID_EFFECTWEIGHT3=21,
            ID_EFFECTVISUAL4=22,
            ID_EFFECTWEIGHT4=23,
            ID_EFFECTVISUAL5=24,
            ID_EFFECTWEIGHT5=25,
            MAX_RECORD = 26,
        };

        const string TAB_FILE_DATA = "Table/FashionColor.txt";
        private string m_BtnColor;
        private int m_Id;
        private int m_VisualId;
        /// <summary>
        /// These are parallel arrays. m_MaterialId, m_MaterialCount, m_IsMaterialCost and
        /// m_BuyKeywords share indexes 0..2, one per group; m_EffectVisual and m_EffectWeight share
        /// 0..4, one per pair.
        /// </summary>
        private string[] m_BuyKeywords = new string[3];
        private int[] m_EffectVisual = new int[5];
        private int[] m_EffectWeight = new int[5];
        private int[] m_IsMaterialCost = new int[3];
        private int[] m_MaterialCount = new int[3];
        private int[] m_MaterialId = new int[3];

        // instance file Full Path
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string BtnColor { get { return m_BtnColor; } }
        
        public int getBuyKeywordsCount()
        {
            return 3;
        }

        /// <summary>
        /// An out-of-range index returns string.Empty rather than -1, because this array holds
        /// strings.
        /// </summary>
        public string GetBuyKeywordsbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_BuyKeywords[idx];
            }
            return string.Empty;
        }

        public int getEffectVisualCount()
        {
            return 5;
        }

        public int GetEffectVisualbyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_EffectVisual[idx];
            }
            return -1;
        }

        public int getEffectWeightCount()
        {
            return 5;
        }

        /// <summary>
        /// Weight slot i pairs with GetEffectVisualbyIndex(i); for idx 5 both return -1.
        /// </summary>
        public int GetEffectWeightbyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_EffectWeight[idx];
            }
            return -1;
        }

        public int Id { get { return m_Id; } }
        
        public int getIsMaterialCostCount()
        {
            return 3;
        }

        /// <summary>
        /// Returns group idx's cost flag as an int, or -1 out of range, e.g. for idx 3.
        /// </summary>
        public int GetIsMaterialCostbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_IsMaterialCost[idx];
            }
            return -1;
        }

        public int getMaterialCountCount()
        {
            return 3;
        }

        public int GetMaterialCountbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_MaterialCount[idx];
            }
            return -1;
        }

        public int getMaterialIdCount()
        {
            return 3;
        }

        public int GetMaterialIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_MaterialId[idx];
            }
            return -1;
        }

        public int VisualId { get { return m_VisualId; } }
        

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // All 26 fields must be present; a 25-field row throws before any array is filled.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), Tab_FashionColor._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FashionColor data = new Tab_FashionColor();
            data.m_BtnColor = valuesList[3];
            // Keywords for groups 0, 1 and 2 come from columns 7, 11 and 15, the last column of
            // each four-column group.
            data.m_BuyKeywords[0] = valuesList[7];
            data.m_BuyKeywords[1] = valuesList[11];
            data.m_BuyKeywords[2] = valuesList[15];
            // Visuals come from the even columns 16..24 and weights from the odd column after
            // each; pair 3, for example, reads columns 22 and 23.
            data.m_EffectVisual[0] = TableManager.ConvertToInt32(valuesList[16]);
            data.m_EffectVisual[1] = TableManager.ConvertToInt32(valuesList[18]);
            data.m_EffectVisual[2] = TableManager.ConvertToInt32(valuesList[20]);
            data.m_EffectVisual[3] = TableManager.ConvertToInt32(valuesList[22]);
            data.m_EffectVisual[4] = TableManager.ConvertToInt32(valuesList[24]);
            data.m_EffectWeight[0] = TableManager.ConvertToInt32(valuesList[17]);
            data.m_EffectWeight[1] = TableManager.ConvertToInt32(valuesList[19]);
            data.m_EffectWeight[2] = TableManager.ConvertToInt32(valuesList[21]);
            data.m_EffectWeight[3] = TableManager.ConvertToInt32(valuesList[23]);
            data.m_EffectWeight[4] = TableManager.ConvertToInt32(valuesList[25]);
            data.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            data.m_IsMaterialCost[0] = TableManager.ConvertToInt32(valuesList[6]);
            data.m_IsMaterialCost[1] = TableManager.ConvertToInt32(valuesList[10]);
            data.m_IsMaterialCost[2] = TableManager.ConvertToInt32(valuesList[14]);
            data.m_MaterialCount[0] = TableManager.ConvertToInt32(valuesList[5]);
            data.m_MaterialCount[1] = TableManager.ConvertToInt32(valuesList[9]);
            data.m_MaterialCount[2] = TableManager.ConvertToInt32(valuesList[13]);
            // Group 1, for example, reads its id, count and cost flag from columns 8, 9 and 10,
            // and its keywords from column 11.
            data.m_MaterialId[0] = TableManager.ConvertToInt32(valuesList[4]);
            data.m_MaterialId[1] = TableManager.ConvertToInt32(valuesList[8]);
            data.m_MaterialId[2] = TableManager.ConvertToInt32(valuesList[12]);
            // VisualId comes from column 2, and BtnColor stays the raw string from column 3.
            // Column 1 is not read.
            data.m_VisualId = TableManager.ConvertToInt32(valuesList[2]);
            // Records sharing a key are appended in read order; skey is independent of m_Id.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(data);
            }
            else
            {
                List<object> list = new List<object>();
                list.Add(data);
                _hash.Add(skey, list);
            }
        }
    }
}
