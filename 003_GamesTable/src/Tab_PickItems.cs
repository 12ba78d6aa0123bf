/*
 * Loads Table/PickItems.txt into Tab_PickItems objects, one per row, carrying SceneID, Index,
 * OptDec, CharModelID, PosX, PosZ, RotX, RotY, RotZ, FlyState, FlyHeight, IsAutoLife and
 * AutoLifeTime. LoadTable passes the file name and SerializableTable to TableManager.ReaderPList
 * and turns a failed read into a TableException. SerializableTable requires 14 fields, converts
 * each by fixed position and appends the object to the list under the supplied key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_PickItems
    {
        private const string TAB_FILE_DATA = "Table/PickItems.txt";
        /// <summary>
        /// Column positions; position 1 is skipped and never read, and MAX_RECORD 14 is the exact
        /// field count a row must have.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_SCENEID = 0,
            ID_INDEX = 2,
            ID_OPTDEC = 3,
            ID_CHARMODELID = 4,
            ID_POSX = 5,
            ID_POSZ = 6,
            ID_FLYSTATE = 7,
            ID_FLYHEIGHT = 8,
            ID_ROTX = 9,
            ID_ROTY = 10,
            ID_ROTZ = 11,
            ID_ISAUTOLIFE = 12,
            ID_AUTOLIFETIME = 13,
            MAX_RECORD = 14,
        }
        /// <summary>
        /// SceneID and AutoLifeTime are short, so their columns must fit -32768 to 32767.
        /// </summary>
        private short m_AutoLifeTime;
        private int m_CharModelID;
        private float m_FlyHeight;
        private int m_FlyState;
        private int m_Index;
        private bool m_IsAutoLife;
        private string m_OptDec;
        private float m_PosX;
        private float m_PosZ;
        private float m_RotX;
        private float m_RotY;
        private float m_RotZ;
        private short m_SceneID;
        public static string GetInstanceFile( )
        {
            return TAB_FILE_DATA;
        }
        public short AutoLifeTime
        {
            get{ return m_AutoLifeTime;}
        }
        public int CharModelID
        {
            get{ return m_CharModelID;}
        }
        public float FlyHeight
        {
            get{ return m_FlyHeight;}
        }
        public int FlyState
        {
            get{ return m_FlyState;}
        }
        public int Index
        {
            get{ return m_Index;}
        }
        public bool IsAutoLife
        {
            get{ return m_IsAutoLife;}
        }
        public string OptDec
        {
            get{ return m_OptDec;}
        }
        public float PosX
        {
            get{ return m_PosX;}
        }
        public float PosZ
        {
            get{ return m_PosZ;}
        }
        public float RotX
        {
            get{ return m_RotX;}
        }
        public float RotY
        {
            get{ return m_RotY;}
        }
        public float RotZ
        {
            get{ return m_RotZ;}
        }
        public short SceneID
        {
            get{ return m_SceneID;}
        }
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (false == TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                    throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
           return true;
        }
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_PickItems Tbl = new Tab_PickItems();
            // Assignments follow field-name order, not column order, so each one reads an explicit
            // position: AutoLifeTime comes from column 13. Convert.ToInt16 throws FormatException
            // on non-numeric text and OverflowException outside the short range, e.g. for 40000.
            Tbl.m_AutoLifeTime = Convert. ToInt16(valuesList[13]);
            Tbl.m_CharModelID = TableManager.ConvertToInt32(valuesList[4]);
            Tbl.m_FlyHeight = TableManager.ConvertToSingle(valuesList[8]);
            Tbl.m_FlyState = TableManager.ConvertToInt32(valuesList[7]);
            Tbl.m_Index = TableManager.ConvertToInt32(valuesList[2]);
            // Any nonzero number in column 12 counts as true, e.g. 1 or -3, and only 0 gives
            // false; the text still has to parse as a short.
            Tbl.m_IsAutoLife = 0 == Convert.ToInt16(valuesList[12]) ? false : true;
            Tbl.m_OptDec = valuesList[3];
            Tbl.m_PosX = TableManager.ConvertToSingle(valuesList[5]);
            Tbl.m_PosZ = TableManager.ConvertToSingle(valuesList[6]);
            Tbl.m_RotX = TableManager.ConvertToSingle(valuesList[9]);
            Tbl.m_RotY = TableManager.ConvertToSingle(valuesList[10]);
            Tbl.m_RotZ = TableManager.ConvertToSingle(valuesList[11]);
            // SceneID from column 0 uses the same short conversion, so a value above 32767 stops
            // loading with an exception.
            Tbl.m_SceneID = Convert. ToInt16(valuesList[0]);
            // Rows sharing a key are kept together in one list, in arrival order.
            if (_hash.ContainsKey(skey))
            {
                List<object> tblvec = (List<object>)_hash[skey];
                tblvec.Add(Tbl);
            }else{
                List<object> tblvec = new List<object>();
                tblvec.Add(Tbl);
                _hash.Add(skey, tblvec);
            }
        }
    }
}
