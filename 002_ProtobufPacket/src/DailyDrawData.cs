/*
 * Holds the daily draw state: a 16-slot bonus pool, the currently drawn bonus and its slot, and
 * two cooldowns. Each cooldown is stored as an absolute deadline in Utils.GetLocalMilliSecond
 * units and exposed as time remaining. Init must run before use because the pool array starts
 * null. Being a struct, changes made to a copy do not reach the stored value.
 */
using System.Runtime.CompilerServices;

public struct DailyDrawData
{
	public int[] m_BonusID;

	public long m_DrawCD;

	public long m_DrawCDYB;

	public int m_CurBonusID;

	public int m_CurBonusIndex;

	public int[] BonusID
	{
		get
		{
			return this.m_BonusID;
		}
		set
		{
			this.m_BonusID = value;
		}
	}

	public long DrawCD
	{
		get
		{
			// Returns time remaining, which goes negative once the deadline passes. The setter
			// takes time remaining and stores a deadline. Example: set 5000 at clock 1,000,000 →
			// stores 1,005,000; read at 1,002,000 → 3000.
			return this.m_DrawCD - Utils.GetLocalMilliSecond();
		}
		set
		{
			this.m_DrawCD = value + Utils.GetLocalMilliSecond();
		}
	}

	public long DrawCDYB
	{
		get
		{
			return this.m_DrawCDYB - Utils.GetLocalMilliSecond();
		}
		set
		{
			this.m_DrawCDYB = value + Utils.GetLocalMilliSecond();
		}
	}

	public int CurBonusID
	{
		get
		{
			return this.m_CurBonusID;
		}
		set
		{
			this.m_CurBonusID = value;
		}
	}

	public int CurBonusIndex
	{
		get
		{
			return this.m_CurBonusIndex;
		}
		set
		{
			this.m_CurBonusIndex = value;
		}
	}

	public void Init()
	{
		// Allocates the 16 slots that CleanUp and the packet handler index without bounds checks.
		this.m_BonusID = new int[16];
		this.CleanUp();
	}

	public void CleanUp()
	{
		// -1 marks an empty slot.
		for (int i = 0; i < 16; i++)
		{
			this.m_BonusID[i] = -1;
		}
		this.m_DrawCD = 0L;
		this.CleanUpCurBonusInfo();
	}

	public void CleanUpCurBonusInfo()
	{
		this.CurBonusID = -1;
		this.CurBonusIndex = -1;
	}

	public int GetCurBonusIDIndex()
	{
		// Returns the first slot holding CurBonusID, or -1 when no slot matches.
		for (int i = 0; i < 16; i++)
		{
			if (this.BonusID[i] == this.CurBonusID)
			{
				return i;
			}
		}
		return -1;
	}

	public void HandleUpdatePacket(ProtobufPacket.GC_UPDATE_DAILYDRAWDATA packet)
	{
		// The pool is replaced only when exactly 16 IDs arrive; any other count leaves the old
		// pool in place.
		if (packet.bonusid.Count == 16)
		{
			for (int i = 0; i < 16; i++)
			{
				this.m_BonusID[i] = packet.bonusid[i];
			}
			if (null != DailyDrawWindow.Instance())
			{
				DailyDrawWindow.Instance().UpdateBonusPool();
			}
		}
		if (packet.has_lotterybonusid)
		{
			this.CurBonusID = packet.lotterybonusid;
			// Runs after any pool replacement above, so the slot is looked up in the pool from the
			// same packet.
			this.CurBonusIndex = this.GetCurBonusIDIndex();
		}
	}
}
