/*
 * A player-derived object with two extra roles read from its init data: a follow target id that
 * marks it as a mercenary, and an effigy index that gives it a fixed rotation and an idle
 * animation id chosen by sex, profession and index.
 */
using UnityEngine;
using Games.GlobeDefine;

public class Obj_ZombiePlayer : Games.LogicObj.Obj_Player
{
    private int                                      m_nBWEffigyIndex = -1;
    private int m_FollowTargetObjId = -1;

    public Obj_ZombiePlayer()
    {
        m_ObjType = OBJ_TYPE.OBJ_ZOMBIE_PLAYER;
    }
    /// <summary>
    /// Both fields are stored before base.Init runs; an effigy gets a local rotation of 90 degrees
    /// around Y.
    /// </summary>
    public override bool Init(Obj_Init_Data initData)
    {
        m_FollowTargetObjId = initData.m_FollowTargetObjId;
        m_nBWEffigyIndex = initData.m_BWPvPEffigyIndex;
        if (IsBwPvPEffigy() && ObjTransform != null)
        {
            ObjTransform.localRotation = Quaternion.Euler(0, 90, 0);
        }

        return base.Init(initData);
    }

    void FixedUpdate()
	{
		base.FixedUpdate();
	}

    public bool IsMercenary()
    {
        return m_FollowTargetObjId != -1;
    }

    public int FollowTargetObjId
    {
        get { return m_FollowTargetObjId; }
    }

    public bool IsBwPvPEffigy()
    {
        // Valid indices are 0 through 4, which matches the five columns of the animation tables.
        if ( m_nBWEffigyIndex >= 0 && m_nBWEffigyIndex < 5)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Rows are professions 0 to 3 and columns are effigy indices 0 to 4, so a male with profession
    /// 1 and index 2 gets 477, and a female with profession 3 and index 0 gets 500. Any other sex,
    /// or a profession or index out of range, returns -1.
    /// </summary>
    public int GetBigWorldPvPIdleAnimId()
    {
        int[,] maleAnimIds = new int[4, 5]{{465,  466,  467,  468,  469},
                                     {475,  476,  477,  478,  479},
                                     {485,  486,  487,  488,  489},
                                     {495,  496,  497,  498,  499}}; // 4 class, each class 5 anim
        int[,] femaleAnimIds = new int[4, 5] {{470,  471,  472,  473,  474},
                                     {480,  481,  482,  483,  484},
                                     {490,  491,  492,  493,  494},
                                     {500,  501,  502,  503,  504}}; // 4 class, each class 5 anim

        if (SexType == (int)SEX_TYPE.SEX_MAN)
        {
            if (Profession >= 0 && Profession < 4 && m_nBWEffigyIndex >= 0 && m_nBWEffigyIndex < 5)
            {
                return maleAnimIds[Profession, m_nBWEffigyIndex];
            }
        }
        else if (SexType == (int)SEX_TYPE.SEX_FEMALE)
        {
            if (Profession >= 0 && Profession < 4 && m_nBWEffigyIndex >= 0 && m_nBWEffigyIndex < 5)
            {
                return femaleAnimIds[Profession, m_nBWEffigyIndex];
            }
        }

        return -1;
    }
}
