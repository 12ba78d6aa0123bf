/*
 * Stores the personal-rebate state pushed by the server and exposes it to the UI through a single
 * static PersonalRebateClass. A sync packet overwrites the end time, progress counts and bonus
 * slots, then asks the function-button controller and the rebate window, if either exists, to
 * redraw from the new data. IsOpen reads only the end time, and CleanUpPersonalRebate puts the
 * shared data back to its freshly constructed values. SetTestCase pushes a hand-built packet
 * through the same HandlePacket path that real packets use.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using ProtobufPacket;
using System.Xml.Serialization;
using Games.Table;
using System.Collections.Generic;




public class PersonalRebate
{
    public class PersonalRebateBonus
    {
        public int m_bonusitemid;
        public int m_bonusnum;

        /// <summary>
        /// Both fields start at -1 so that unfilled slots can be told apart from real items.
        /// </summary>
        public PersonalRebateBonus()
        {
            m_bonusitemid = -1;
            m_bonusnum = -1;
        }

        public void CleanUp()
        {
            m_bonusitemid = -1;
            m_bonusnum = -1;
        }
    }



    public class PersonalRebateClass
    {
        // 截至时间      0表示没有开启
        public ulong	m_OverTime;

        // 当前数量
        public int		m_NowCount;
        // 最大数量
        public int		m_MaxCount;

        // 奖励物品
        public PersonalRebateBonus[] m_Bonus;


        public PersonalRebateClass()
        {
            m_OverTime	= 0;
            m_NowCount	= 0;
            m_MaxCount	= 0;

            // The size comes from Personal_Rebate_Bonus_Max, which has to be initialized before
            // PersonalRebateData; its text position above that field is what guarantees this.
            m_Bonus = new PersonalRebateBonus[Personal_Rebate_Bonus_Max];

            for (int i = 0; i < m_Bonus.Length; i++)
            {
                // Every slot is filled up front, so HandlePacket and CleanUp can index any slot
                // without a null check.
                m_Bonus[i] = new PersonalRebateBonus();
            }
        }



        /// <summary>
        /// Setting m_OverTime to 0 is what makes IsOpen return false after a cleanup.
        /// </summary>
        public void CleanUp()
        {
            m_OverTime = 0;
            m_NowCount = 0;
            m_MaxCount = 0;

            for (int i = 0; i < m_Bonus.Length; i++)
            {
                m_Bonus[i].CleanUp();
            }
        }
    }





    /// <summary>
    /// Bonus slot count; the value is read only when a PersonalRebateClass is constructed.
    /// </summary>
    public static int Personal_Rebate_Bonus_Max = 3;

    /// <summary>
    /// Shared by every caller; HandlePacket writes it and the UI refresh calls read it.
    /// </summary>
    public static PersonalRebateClass	PersonalRebateData = new PersonalRebateClass();




    #region test
    public static void	SetTestCase()
    {
        ProtobufPacket.GC_SYNC_PERSONALREBATE	pRet = new ProtobufPacket.GC_SYNC_PERSONALREBATE();

        // Adds 300 to the current server time, giving a nonzero end time so the rebate reads as
        // open.
        pRet.overtime = (ulong)GameManager.ServerAnsiTime + 300ul;
        pRet.nowcount = 0;
        pRet.needcount = 100;

        pRet.itemid = new System.Collections.Generic.List<System.Int32>();
        pRet.itemnum = new System.Collections.Generic.List<System.Int32>();

        // Three pairs exactly fill the three bonus slots.
        pRet.itemid.Add(3000);
        pRet.itemnum.Add(1);
        pRet.itemid.Add(3100);
        pRet.itemnum.Add(2);
        pRet.itemid.Add(3200);
        pRet.itemnum.Add(3);

        HandlePacket(pRet);
    }
    #endregion




    public static void	CleanUpPersonalRebate()
    {
        PersonalRebateData.CleanUp();
    }
    



    public static void	HandlePacket(ProtobufPacket.GC_SYNC_PERSONALREBATE pPacket)
    {
        // A null packet leaves the stored data and the UI untouched.
        if (null == pPacket)
        {
            return;
        }

        PersonalRebateData.m_OverTime = pPacket.overtime;
        PersonalRebateData.m_NowCount = pPacket.nowcount;
        PersonalRebateData.m_MaxCount = pPacket.needcount;

        // Stops at whichever of the two lists or the slot array is shortest; for example, 5 item
        // ids with 2 amounts fill slots 0 and 1 only, and slot 2 keeps its old contents.
        for (int i = 0; i < pPacket.itemid.Count && i < pPacket.itemnum.Count && i < PersonalRebateData.m_Bonus.Length; i++)
        {
            PersonalRebateData.m_Bonus[i].m_bonusitemid = pPacket.itemid[i];
            PersonalRebateData.m_Bonus[i].m_bonusnum = pPacket.itemnum[i];
        }




		if (null != FunctionButtonController.Instance())
		{
			FunctionButtonController.Instance().UpdateShouChongRedDot();
			// IsOpen is evaluated after the fields above are set, so the button reflects the new
			// end time.
			FunctionButtonController.Instance().ShowPersonalRebate(IsOpen());
		}
        //刷新界面
        if (null != PersonalRebateWindow.Instance())
        {
            // Init runs last so the window rebuilds from the data already written above.
            PersonalRebateWindow.Instance().Init();
        }
    }



    public static bool	IsOpen()
    {
        // 0 is the closed sentinel; any other end time counts as open, and the current time is not
        // compared here.
        return PersonalRebateData.m_OverTime != 0;
    }





}
