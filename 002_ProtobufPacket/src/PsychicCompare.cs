/*
 * Orders Psychic objects for sorting. Null or invalid entries sort after valid ones, as do entries
 * whose attribute row is missing from the table. The remaining entries are ordered by ascending
 * SubClassID and, within equal SubClassID, by ascending ClassID.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.Item;
using Games.Psychic;
using Games.GlobeDefine;
using Games.Table;

public class PsychicCompare : IComparer<Psychic> 
{

    #region 接口实现
    public int Compare( Psychic left, Psychic right )
    {
        if ( null == left || left.IsValid( ) == false )
        {
            // Two invalid entries compare equal; an invalid left against a valid right returns 1,
            // which moves the invalid one toward the end.
            return ( null == right || right.IsValid( ) == false ) ? 0 : 1;
        }

        if ( null == right || right.IsValid( ) == false )
        {
            return -1;
        }

        Tab_PsychicAttr tabPsychicLeft = TableManager.GetPsychicAttrByID( left.DataId, 0 );
        if ( null == tabPsychicLeft )
        {
            return ( null == TableManager.GetPsychicAttrByID( right.DataId, 0 ) ) ? 0 : 1;
        }

        Tab_PsychicAttr tabPsychicRight = TableManager.GetPsychicAttrByID( right.DataId, 0 );
        if ( null == tabPsychicRight )
        {
            return -1;
        }

        if ( tabPsychicLeft.SubClassID != tabPsychicRight.SubClassID )
        {
            return ( tabPsychicLeft.SubClassID < tabPsychicRight.SubClassID ) ? -1 : 1;
        }

        if ( tabPsychicLeft.ClassID == tabPsychicRight.ClassID )
        {
            return 0;
        }

        return ( tabPsychicLeft.ClassID < tabPsychicRight.ClassID ) ? -1 : 1;
    }
    #endregion
}
