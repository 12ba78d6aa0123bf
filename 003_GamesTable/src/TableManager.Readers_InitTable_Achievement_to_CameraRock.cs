/*
 * Loads tab-separated data tables into static per-table dictionaries keyed by int. ReaderPList
 * gathers the lines of a table and its numbered continuation parts, preferring files under the
 * persistent data path over Resources assets. It takes the column types from the second line,
 * skips header rows, blank lines and '#' comments, and splits each row with MySplit. It fills
 * blank cells from earlier rows using the static m_Key and m_Value, which carry over between rows
 * and between calls, then passes each row to a per-table callback. Each InitTable_ method clears
 * its g_ dictionary, fills a fresh hash through that table's LoadTable, and copies it in as typed
 * lists.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Games.Table
{
    [Serializable]
    public partial class TableManager
    {
        /// <summary>
        /// Splits one row into exactly nTypeList.Length cells at each occurrence of regix, using
        /// the column types to decide how an empty cell is written. Non-string columns get the
        /// marker "--", which ReaderPList later treats as "blank", while string columns keep a real
        /// empty string.
        /// </summary>
        private static string[] MySplit(string str, string[] nTypeList, string regix)
        {
            // A null or empty row yields null instead of an array, and ReaderPList skips such
            // rows.
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }
            // One slot per declared column. A row with fewer cells leaves its trailing slots null.
            // A row with more cells than types writes past the array and throws
            // IndexOutOfRangeException.
            string[] result = new string[nTypeList.Length];
            int b = 0;
            // The bound is <= so that a row ending in a separator still produces a final empty
            // cell. Example with types {int,string,int} and "5\t\t": i=0 finds j=1 and gives "5".
            // Then i=2 finds j=2 and gives "". Then i=3 equals the length, IndexOf returns -1 and
            // the int column gets "--", so the result is {"5","","--"}.
            for (int i = 0; i <= str.Length; )
            {
                int j = str.IndexOf(regix, i);
                if (j < 0)
                {
                    string sub = str.Substring(i);
                    // The text after the last separator ends the row. If it is empty in a
                    // non-string column it becomes "--" like any other blank cell.
                    if (string.IsNullOrEmpty(sub) && nTypeList[b].ToLower() != "string")
                    {
                        result[b++] = "--";
                    }
                    else
                    {
                        result[b++] = sub;
                    }
                    break;
                }
                else if (i == j)
                {
                    // The separator sits at the cursor, so this cell is empty. The type check
                    // lowercases the type name, so "String" and "STRING" both count as string
                    // columns.
                    if (nTypeList[b].ToLower() != "string")
                    {
                        result[b++] = "--";
                    }
                    else
                    {
                        result[b++] = string.Empty;
                    }
                    
                }
                else
                {
                    result[b++] = str.Substring(i, j - i);
                }
                // Moves one character past the separator found. The parsing relies on regix being
                // a single character, as the "\t" passed by ReaderPList is.
                i = j + 1;
            }
            return result;
        }

        /// <summary>
        /// Reads every part of one table and invokes _fun once per data row with the filled cell
        /// strings, the row's int key and _hash. The callback decides how rows become objects in
        /// _hash.
        /// </summary>
        public static bool ReaderPList(string xmlFile, SerializableTable _fun, Dictionary<int, List<object>> _hash)
        {
            // The stem before the first '.' names the table. The local path drops the stem's first
            // six characters, while the Resources path below uses the whole stem.
            string[] foo = xmlFile.Split('.');
            string bar = foo[0].Substring(6);

            // 先读本地，如果没有找到，再读Resources
            List<string> lines = new List<string>();
            int i = 0;
            while (true)
            {
                string suffix = string.Empty;
                // Part 0 has no suffix and later parts are named "-1", "-2" and so on. For
                // example, X, X-1 and X-2 are read until the first missing number.
                if(i > 0)
                {
                    suffix = '-' + i.ToString();
                }
                string[] arr = null;
                string localfile = Application.persistentDataPath + "/ResData/Table/" + bar + suffix + ".txt";
                // The local file wins part by part, so a local X-1 can be combined with X and X-2
                // taken from Resources.
                if (File.Exists(localfile))
                {
                    // Read the local file 
                    StreamReader r = File.OpenText(localfile);
                    string sformat = r.ReadToEnd();
                    r.Close();

                    arr = sformat.Split('\n');
                }
                else
                {
                    TextAsset file = Resources.Load("Bundle/" + foo[0] + suffix, typeof(TextAsset)) as TextAsset;
                    if (null != file)
                    {
                        arr = file.text.Split('\n');
                    }
                }
                // Stops at the first part found in neither place. If part 0 is missing, lines
                // stays empty and no rows are delivered. All parts are concatenated, so only the
                // first part's leading lines act as headers.
                if(arr == null)
                {
                    break;
                }
                foreach(string s in arr)
                {
                    lines.Add(s);
                }
                ++i;
            }

            int lineIter = 0;
            string[] nTypeList = null;
            foreach (string l in lines)
            {
                int key = -1;
                // The type row sets the cell count for MySplit and resizes m_Value, discarding
                // carry values left from any earlier table.
                if (lineIter == 1)
                {
                    string line = l;

                    // Split('\n') leaves a trailing '\r' on files with CRLF line endings, and it
                    // would otherwise end up in the last type name or cell.
                    if (line.Length >= 1 && line[line.Length - 1] == '\r')
                    {
                        line = line.TrimEnd('\r');
                    }

                    nTypeList = line.Split('\t');
                    m_Value = new string[nTypeList.Length];
                    ++lineIter;
                    continue;
                }

                ++lineIter;

                // 跳过列
                if (lineIter < 4)
                    continue;

                // 跳过空行
                if (string.IsNullOrEmpty(l))
                {
                    continue;
                }
                // 跳过注释
                if (l[0] == '#')
                {
                    continue;
                }

                string lInner = l;
                if (lInner.Length >= 1 && lInner[lInner.Length - 1] == '\r')
                {
                    lInner = lInner.TrimEnd('\r');
                }

                string[] temp = MySplit(lInner, nTypeList, "\t");
                if(temp == null || temp.Length == 0)
                {
                    continue;
                }
                string firstItem = temp[0];

                // 填充数据
                string[] items = new string[temp.Length];
                // A row with a blank key continues the previous keyed row. Example: after
                // "7\t10\tabc" the row "\t\txyz" (int, int, string) gives "--","--","xyz" from
                // MySplit. It is filled to key 7 with items {"7","10","xyz"}, and m_Value's third
                // slot becomes "xyz".
                if (string.IsNullOrEmpty(firstItem) || firstItem.Equals("--"))
                {
                    // m_Key is static and is not reset here. A blank key in the first data row
                    // therefore reuses the last key from whatever was read before, and Int32.Parse
                    // throws if that is null or not an integer.
                    firstItem = m_Key;
                    key = Int32.Parse(firstItem);
                    items[0] = firstItem;
                    for (int j = 1; j < temp.Length; ++j)
                    {
                        // Blank and null cells, including the null slots left by short rows,
                        // inherit the latest value seen in that column.
                        if (string.IsNullOrEmpty(temp[j]) || temp[j] == "--")
                        {
                            items[j] = m_Value[j];
                        }
                        else
                        {
                            items[j] = temp[j];
                            m_Value[j] = temp[j];
                        }
                    }
                }
                else
                {
                    // A row with its own key starts a new record. Its "--" cells become "0", and
                    // every cell, even an empty string, becomes the carry value for following
                    // blank-key rows.
                    m_Key = firstItem;
                    key = Int32.Parse(firstItem);
                    for (int j = 0; j < temp.Length; ++j)
                    {
                        if (temp[j] == "--")
                        {
                            items[j] = "0";
                            m_Value[j] = "0";
                        }
                        else
                        {
                            items[j] = temp[j];
                            m_Value[j] = temp[j];
                        }
                    }
                }
                // 执行具体解释方法，不同表分别执行
                _fun(items, key, _hash);
            }
            // Returns true whenever it gets this far, even when no part was found. Parse and split
            // failures surface only as exceptions.
            return true;
        }

        /// <summary>
        /// A leading '*' is stripped before parsing, so "*12" gives 12. An empty string throws
        /// FormatException, a null value throws NullReferenceException at the Length check, and
        /// Convert.ToInt32 uses the current culture.
        /// </summary>
        public static int ConvertToInt32(string value)
        {
            if(value.Length >= 1 && value[0] == '*')
            {
                return System.Convert.ToInt32(value.Substring(1));
            }
            return System.Convert.ToInt32(value);
        }

        /// <summary>
        /// The 64-bit form of the same '*' rule. Values outside the long range throw
        /// OverflowException.
        /// </summary>
        public static long ConvertToInt64(string value)
        {
            if(value.Length >= 1 && value[0] == '*')
            {
                return System.Convert.ToInt64(value.Substring(1));
            }
            return System.Convert.ToInt64(value);
        }

        public static float ConvertToSingle(string value)
        {
            // Same '*' rule. Convert.ToSingle parses using the invariant culture's number format.
            if (value.Length >= 1 && value[0] == '*')
            {
                return System.Convert.ToSingle(value.Substring(1), CultureInfo.InvariantCulture);
            }
            return System.Convert.ToSingle(value, CultureInfo.InvariantCulture);
        }


        /// <summary>
        /// Rebuilds g_Achievement: it clears the dictionary, lets Tab_Achievement.LoadTable fill a
        /// fresh hash of untyped lists, and then stores a typed copy of each list under the same
        /// key. It returns false only when LoadTable does.
        /// </summary>
        public static bool InitTable_Achievement()
        {
            // The clear happens before loading, so a failed load leaves the dictionary empty
            // rather than holding stale rows.
            g_Achievement.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_Achievement.LoadTable(hash))
                return false;

            // Keys come from a dictionary and the target was just cleared, so Add cannot meet a
            // duplicate key.
            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_Achievement> trueList = new List<Tab_Achievement>();
                foreach (object l in pair.Value)
                {
                    // The cast throws InvalidCastException if LoadTable stored any other type. The
                    // list order is kept as LoadTable produced it.
                    trueList.Add((Tab_Achievement)l);
                }
                g_Achievement.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_ActivenessInfo from Tab_ActivenessInfo.LoadTable in the same clear, load and
        /// typed-copy sequence.
        /// </summary>
        public static bool InitTable_ActivenessInfo()
        {
            g_ActivenessInfo.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_ActivenessInfo.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_ActivenessInfo> trueList = new List<Tab_ActivenessInfo>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_ActivenessInfo)l);
                }
                g_ActivenessInfo.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_ActivenessShop from Tab_ActivenessShop.LoadTable. The dictionary stays empty
        /// if loading returns false.
        /// </summary>
        public static bool InitTable_ActivenessShop()
        {
            g_ActivenessShop.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_ActivenessShop.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_ActivenessShop> trueList = new List<Tab_ActivenessShop>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_ActivenessShop)l);
                }
                g_ActivenessShop.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_ActivityInfo from Tab_ActivityInfo.LoadTable, copying each key's objects into
        /// a List&lt;Tab_ActivityInfo&gt;.
        /// </summary>
        public static bool InitTable_ActivityInfo()
        {
            g_ActivityInfo.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_ActivityInfo.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_ActivityInfo> trueList = new List<Tab_ActivityInfo>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_ActivityInfo)l);
                }
                g_ActivityInfo.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_ActivityMisBonus from Tab_ActivityMisBonus.LoadTable using the same
        /// clear-then-copy steps.
        /// </summary>
        public static bool InitTable_ActivityMisBonus()
        {
            g_ActivityMisBonus.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_ActivityMisBonus.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_ActivityMisBonus> trueList = new List<Tab_ActivityMisBonus>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_ActivityMisBonus)l);
                }
                g_ActivityMisBonus.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_ActivityMisID from Tab_ActivityMisID.LoadTable. Each hash key maps to one
        /// typed list.
        /// </summary>
        public static bool InitTable_ActivityMisID()
        {
            g_ActivityMisID.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_ActivityMisID.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_ActivityMisID> trueList = new List<Tab_ActivityMisID>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_ActivityMisID)l);
                }
                g_ActivityMisID.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_Animation from Tab_Animation.LoadTable. A failed load leaves g_Animation
        /// cleared.
        /// </summary>
        public static bool InitTable_Animation()
        {
            g_Animation.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_Animation.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_Animation> trueList = new List<Tab_Animation>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_Animation)l);
                }
                g_Animation.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_AnimationCurve from Tab_AnimationCurve.LoadTable, casting every stored object
        /// to Tab_AnimationCurve.
        /// </summary>
        public static bool InitTable_AnimationCurve()
        {
            g_AnimationCurve.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_AnimationCurve.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_AnimationCurve> trueList = new List<Tab_AnimationCurve>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_AnimationCurve)l);
                }
                g_AnimationCurve.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_AttrAdditionCost from Tab_AttrAdditionCost.LoadTable in the shared clear,
        /// load and copy order.
        /// </summary>
        public static bool InitTable_AttrAdditionCost()
        {
            g_AttrAdditionCost.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_AttrAdditionCost.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_AttrAdditionCost> trueList = new List<Tab_AttrAdditionCost>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_AttrAdditionCost)l);
                }
                g_AttrAdditionCost.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_AttrAdditionLevelAttr from Tab_AttrAdditionLevelAttr.LoadTable, keeping the
        /// per-key row order.
        /// </summary>
        public static bool InitTable_AttrAdditionLevelAttr()
        {
            g_AttrAdditionLevelAttr.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_AttrAdditionLevelAttr.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_AttrAdditionLevelAttr> trueList = new List<Tab_AttrAdditionLevelAttr>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_AttrAdditionLevelAttr)l);
                }
                g_AttrAdditionLevelAttr.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_AttrAdditionLimit from Tab_AttrAdditionLimit.LoadTable. It returns false with
        /// the dictionary left empty if loading fails.
        /// </summary>
        public static bool InitTable_AttrAdditionLimit()
        {
            g_AttrAdditionLimit.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_AttrAdditionLimit.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_AttrAdditionLimit> trueList = new List<Tab_AttrAdditionLimit>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_AttrAdditionLimit)l);
                }
                g_AttrAdditionLimit.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_AutoSearch from Tab_AutoSearch.LoadTable, turning each untyped list into a
        /// List&lt;Tab_AutoSearch&gt;.
        /// </summary>
        public static bool InitTable_AutoSearch()
        {
            g_AutoSearch.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_AutoSearch.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_AutoSearch> trueList = new List<Tab_AutoSearch>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_AutoSearch)l);
                }
                g_AutoSearch.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_AvatarModel from Tab_AvatarModel.LoadTable in the same sequence as the other
        /// InitTable_ methods.
        /// </summary>
        public static bool InitTable_AvatarModel()
        {
            g_AvatarModel.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_AvatarModel.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_AvatarModel> trueList = new List<Tab_AvatarModel>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_AvatarModel)l);
                }
                g_AvatarModel.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_BePowerFunction from Tab_BePowerFunction.LoadTable. The cast fails on any
        /// object of another type.
        /// </summary>
        public static bool InitTable_BePowerFunction()
        {
            g_BePowerFunction.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_BePowerFunction.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_BePowerFunction> trueList = new List<Tab_BePowerFunction>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_BePowerFunction)l);
                }
                g_BePowerFunction.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_BePowerLevel from Tab_BePowerLevel.LoadTable, clearing first so repeated
        /// calls do not mix old and new rows.
        /// </summary>
        public static bool InitTable_BePowerLevel()
        {
            g_BePowerLevel.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_BePowerLevel.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_BePowerLevel> trueList = new List<Tab_BePowerLevel>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_BePowerLevel)l);
                }
                g_BePowerLevel.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_BePowerRecommend from Tab_BePowerRecommend.LoadTable using the shared clear,
        /// load and copy steps.
        /// </summary>
        public static bool InitTable_BePowerRecommend()
        {
            g_BePowerRecommend.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_BePowerRecommend.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_BePowerRecommend> trueList = new List<Tab_BePowerRecommend>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_BePowerRecommend)l);
                }
                g_BePowerRecommend.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_BigWoldPvPFinalHelpBuffInfo from Tab_BigWoldPvPFinalHelpBuffInfo.LoadTable,
        /// one typed list per key.
        /// </summary>
        public static bool InitTable_BigWoldPvPFinalHelpBuffInfo()
        {
            g_BigWoldPvPFinalHelpBuffInfo.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_BigWoldPvPFinalHelpBuffInfo.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_BigWoldPvPFinalHelpBuffInfo> trueList = new List<Tab_BigWoldPvPFinalHelpBuffInfo>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_BigWoldPvPFinalHelpBuffInfo)l);
                }
                g_BigWoldPvPFinalHelpBuffInfo.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_BigWorldPvPFinalAward from Tab_BigWorldPvPFinalAward.LoadTable. The
        /// dictionary is empty if loading returns false.
        /// </summary>
        public static bool InitTable_BigWorldPvPFinalAward()
        {
            g_BigWorldPvPFinalAward.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_BigWorldPvPFinalAward.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_BigWorldPvPFinalAward> trueList = new List<Tab_BigWorldPvPFinalAward>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_BigWorldPvPFinalAward)l);
                }
                g_BigWorldPvPFinalAward.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_BigWorldPvPPreAward from Tab_BigWorldPvPPreAward.LoadTable, preserving the
        /// list order from the hash.
        /// </summary>
        public static bool InitTable_BigWorldPvPPreAward()
        {
            g_BigWorldPvPPreAward.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_BigWorldPvPPreAward.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_BigWorldPvPPreAward> trueList = new List<Tab_BigWorldPvPPreAward>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_BigWorldPvPPreAward)l);
                }
                g_BigWorldPvPPreAward.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_BigWorldSceneBoss from Tab_BigWorldSceneBoss.LoadTable using the same
        /// clear-then-copy pattern.
        /// </summary>
        public static bool InitTable_BigWorldSceneBoss()
        {
            g_BigWorldSceneBoss.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_BigWorldSceneBoss.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_BigWorldSceneBoss> trueList = new List<Tab_BigWorldSceneBoss>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_BigWorldSceneBoss)l);
                }
                g_BigWorldSceneBoss.Add(pair.Key, trueList);
            }
            return true;
        }


        /// <summary>
        /// Rebuilds g_CameraRock from Tab_CameraRock.LoadTable, casting each stored object to
        /// Tab_CameraRock. It returns true once every key has been copied.
        /// </summary>
        public static bool InitTable_CameraRock()
        {
            g_CameraRock.Clear();
            Dictionary<int, List<object>> hash = new Dictionary<int, List<object>>();
            if (!Tab_CameraRock.LoadTable(hash))
                return false;

            foreach (KeyValuePair<int, List<object>> pair in hash)
            {
                List<Tab_CameraRock> trueList = new List<Tab_CameraRock>();
                foreach (object l in pair.Value)
                {
                    trueList.Add((Tab_CameraRock)l);
                }
                g_CameraRock.Add(pair.Key, trueList);
            }
            return true;
        }


    }
}
