/*
 * Shows another player's spirit formations in a view window: the server reply is copied into
 * private per-formation records, and one formation is shown at a time. SetData resets the window
 * and builds m_listSpirirsMatrix from either the multi-formation list or the single-formation
 * fields. It then shows the first entry through ShowMatrix. ShowMatrix stores the shown formation
 * in m_CurRoleSpiritsMatrix, which OnMatrixItemClick and GetLoveColor read, so neither gives a
 * meaningful result before a formation has been shown. The arrow handlers step the shared index
 * m_CurRoleSpiritsMatrixIndex through the list and refresh both arrows.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;
public class OtherRoleSpirits : MonoBehaviour {
	/// <summary>
	/// Per-spirit copy of the reply: id, level, and the trained extra attributes and affection
	/// bonuses, which are listed after the table-defined ones when the spirit is clicked.
	/// </summary>
	private class RoleSpiritsInfo
	{
		public int id;
		public int level;
		public List<SpiritsTrainLove> loveList = new List<SpiritsTrainLove>();
		public List<SpiritsTrainAttr> attrList = new List<SpiritsTrainAttr>();
	}

	/// <summary>
	/// One formation ready for display; spiritsCount comes from the formation table and decides how
	/// many icon slots are laid out, which can exceed the number of spirits actually received.
	/// </summary>
	private class RoleSpiritsMatrixInfo
	{
		public int matrixId;
		public float combatValue;
		public int spiritsCount;
		public List<RoleSpiritsInfo> listSpirirs = new List<RoleSpiritsInfo>();
	}

	/// <summary>
	/// Radius, in local units, of the circle the icons are placed on by ShowMatrixIcon.
	/// </summary>
	private const int m_frameR = 176;
	public OtherRoleSpiritsIcon[] spiritsIcons;
	public UILabel[] labelProperties;
	public UILabel[] labelLoves;
	public UILabel[] labelSpiritsName;
	public GameObject objPropRoot;
	public GameObject objLoveRoot;
	public GameObject objMatrixRoot;
	public GameObject[] objSpiritsName;
	public UIGrid gridLove;
	public UIScrollView scrollViewLove;
	public UILabel labelCombatValue;
	public GameObject objLeftArrow;
	public GameObject objRightArrow;

	private RoleSpiritsMatrixInfo m_CurRoleSpiritsMatrix;
	/// <summary>
	/// Position in m_listSpirirsMatrix of the formation on screen; the arrow buttons move it by
	/// one.
	/// </summary>
	private int m_CurRoleSpiritsMatrixIndex = 0;


	List<RoleSpiritsMatrixInfo> m_listSpirirsMatrix = new List<RoleSpiritsMatrixInfo>();
	

	/// <summary>
	/// Puts the window into its empty state before new data arrives: panels and both arrows hidden,
	/// list emptied, every icon cleared with -1 and index reset to the first formation.
	/// </summary>
	void InitData()
	{
		objPropRoot.SetActive(false);
		objLoveRoot.SetActive(false);

		objLeftArrow.SetActive(false);
		objRightArrow.SetActive(false);
		m_listSpirirsMatrix.Clear();

		for (int i = 0; i < spiritsIcons.Length; ++i)
		{
			// Relies on objSpiritsName having at least as many entries as spiritsIcons, since both
			// are indexed by the same i.
			spiritsIcons[i].SetSpiritsData(-1);
			objSpiritsName[i].gameObject.SetActive(false);
		}
		m_CurRoleSpiritsMatrixIndex = 0; //初始化为第一个
			

	}

	/// <summary>
	/// Clears what the previous formation left behind (icons, names, detail panels and selection
	/// highlight) so ShowMatrix starts from blank slots.
	/// </summary>
	void ClearCurMatrixIndex()
	{
		for (int i = 0; i < spiritsIcons.Length; ++i)
		{
			spiritsIcons[i].SetSpiritsData(-1);
			objSpiritsName[i].gameObject.SetActive(false);
		}
		objPropRoot.SetActive(false);
		objLoveRoot.SetActive(false);
		for (int i = 0; i < spiritsIcons.Length; ++i)
		{
			spiritsIcons[i].ShowSelectState(false);
		}	
	}

	/// <summary>
	/// Fills the window from a view-other-player reply; the whole formation root is hidden when
	/// there is no formation data or a formation id is missing from the table.
	/// </summary>
	public void SetData(ProtobufPacket.GC_RET_VIEWOTHERROLEINFO info)
	{
        InitData();

        // A negative matrixID together with an empty spiritsMatrix list means the player has no
        // formation at all.
        if (info.matrixID < 0 && info.spiritsMatrix.Count == 0)
        {
            objMatrixRoot.SetActive(false);
            return;
        }


        // Newer replies carry a list of formations; each one becomes a RoleSpiritsMatrixInfo in
        // reply order.
        if (info.spiritsMatrix.Count > 0)   //处理发过来的数据
        {
            for (int i = 0; i < info.spiritsMatrix.Count; i++ )
            {
                // An unknown formation id stops processing and hides the formation root.
                Games.Table.Tab_SpiritsMatrix tab_matrix = Games.Table.TableManager.GetSpiritsMatrixByID(info.spiritsMatrix[i].id, 0);
                if (tab_matrix == null)
                {
                    objMatrixRoot.SetActive(false);
                    return;
                }
                    
                RoleSpiritsMatrixInfo spiritsMatrixInfo = new RoleSpiritsMatrixInfo();
                spiritsMatrixInfo.matrixId = info.spiritsMatrix[i].id;
            
                List<ProtobufPacket.OtherPlayerSpiritsData> refSpiritsData = info.spiritsMatrix[i].spiritsData;

                for (int j = 0; j < refSpiritsData.Count;++j)
                {
                    // Spirits beyond the smallest of the three UI arrays are dropped, because each
                    // kept spirit needs its own icon, name label and name object.
                    if (j >= spiritsIcons.Length || j >= labelSpiritsName.Length || j >= objSpiritsName.Length)
                    {
                        break;
                    }

                    RoleSpiritsInfo spiritsInfo = new RoleSpiritsInfo();
                    spiritsInfo.id = refSpiritsData[j].id;
                    spiritsInfo.level = refSpiritsData[j].level;

                    for (int k = 0; k < refSpiritsData[j].additionAttrList.Count; ++k)
                    {
                        SpiritsTrainAttr attr = new SpiritsTrainAttr(info.spiritsMatrix[i].spiritsData[j].additionAttrList[k].attrType, info.spiritsMatrix[i].spiritsData[j].additionAttrList[k].attrValue);
                        spiritsInfo.attrList.Add(attr);//2014-3-19 别忘了加到集合      
                    }

                    for (int k = 0; k < refSpiritsData[j].additionLoveList.Count; ++k)
                    {
                        SpiritsTrainLove love = new SpiritsTrainLove(info.spiritsMatrix[i].spiritsData[j].additionLoveList[k].loveID, info.spiritsMatrix[i].spiritsData[j].additionLoveList[k].attrValue);
                        spiritsInfo.loveList.Add(love);//2014-3-20 别忘了加到集合      
                    }

                    spiritsMatrixInfo.listSpirirs.Add(spiritsInfo);       
                }

                spiritsMatrixInfo.spiritsCount = tab_matrix.SpiritsCount;
               // Combat value is computed on the client from the raw spirit data, the formation's
               // attribute levels and the viewed player's profession.
               spiritsMatrixInfo.combatValue = SpiritsData.GetMatrixCombatValue(info.spiritsMatrix[i].id, refSpiritsData, info.spiritsMatrix[i].matrixAttrLevels, (int)info.roleviewinfo.profession);        
               m_listSpirirsMatrix.Add(spiritsMatrixInfo);
            }

            // The list is known to be non-empty here because spiritsMatrix.Count > 0 and every
            // pass either adds an entry or returns.
            ShowMatrix(m_listSpirirsMatrix[0]);//设置第一个的显示

            // InitData hid both arrows and index 0 has no predecessor, so only the right arrow can
            // be needed, and only when a second formation exists.
            if (m_listSpirirsMatrix.Count > 1)  //2014-3-10 由于显示默认第一个，所以右箭头要先设置可见
            {
                objRightArrow.SetActive(true);
            }
           
        }
        else //旧接口就添加到第一个
        {
            Games.Table.Tab_SpiritsMatrix tab_matrix = Games.Table.TableManager.GetSpiritsMatrixByID(info.matrixID, 0);
            if (tab_matrix == null)
            {
                objMatrixRoot.SetActive(false);
                return;
            }

            RoleSpiritsMatrixInfo spiritsMatrixInfo = new RoleSpiritsMatrixInfo();
            spiritsMatrixInfo.matrixId = info.matrixID;
            for (int i = 0; i < info.spiritsData.Count; ++i)
            {
                if (i >= spiritsIcons.Length || i >= labelSpiritsName.Length || i >= objSpiritsName.Length)
                {
                    break;
                }
                RoleSpiritsInfo spiritsInfo = new RoleSpiritsInfo();
                spiritsInfo.id = info.spiritsData[i].id;
                spiritsInfo.level = info.spiritsData[i].level;

                for (int j = 0; j < info.spiritsData[i].additionAttrList.Count; ++j)
                {
                    SpiritsTrainAttr attr = new SpiritsTrainAttr(info.spiritsData[i].additionAttrList[j].attrType, info.spiritsData[i].additionAttrList[j].attrValue);
                    spiritsInfo.attrList.Add(attr);//2014-3-19 别忘了加到集合      
                }

                for (int j = 0; j < info.spiritsData[i].additionLoveList.Count; ++j)
                {
                    SpiritsTrainLove love = new SpiritsTrainLove(info.spiritsData[i].additionLoveList[j].loveID, info.spiritsData[i].additionLoveList[j].attrValue);
                    spiritsInfo.loveList.Add(love);//2014-3-20 别忘了加到集合      
                }

                spiritsMatrixInfo.listSpirirs.Add(spiritsInfo);
 
            }

             spiritsMatrixInfo.spiritsCount = tab_matrix.SpiritsCount;
             spiritsMatrixInfo.combatValue  =  SpiritsData.GetMatrixCombatValue(info.matrixID, info.spiritsData, info.matrixAttrLevels, (int)info.roleviewinfo.profession);
             m_listSpirirsMatrix.Add(spiritsMatrixInfo);
             ShowMatrix(spiritsMatrixInfo);
        }
	}

	/// <summary>
	/// Spreads the first count icons evenly around a circle of radius m_frameR and hides the rest;
	/// for count 4 the step is PI/2 and the start -PI/4, so icon 0 sits near (124.5, -124.5) and
	/// icon 1 near (124.5, 124.5); for count 1 the start is PI/2, putting the only icon at (0,
	/// 176).
	/// </summary>
	void ShowMatrixIcon(int count)
	{
		if (count == 0)
			return ;

		float deltaAngle = 2 * Mathf.PI / count;
		float startAngle = -1 * Mathf.PI / 2 + deltaAngle / 2;

		for (int i = 0; i < spiritsIcons.Length; ++i)
		{
			if (i < count)
			{
				float curAngle = startAngle + deltaAngle * i;
				float x = Mathf.Cos(curAngle) * m_frameR;
				float y = Mathf.Sin(curAngle) * m_frameR;
				spiritsIcons[i].transform.localPosition = new Vector3(x, y, 0);
				spiritsIcons[i].gameObject.SetActive(true);
			}
			else
			{
				spiritsIcons[i].gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Click handler for an icon; the icon passes its GameObject name, so the icon objects must be
	/// named with their slot number ("0", "1", ...) for the parse to succeed.
	/// </summary>
	public void OnMatrixItemClick(string name)
	{
		int index = -1;
		if(!(int.TryParse(name, out index)))
			return ;

		if (index < 0 || index >= spiritsIcons.Length )
			return ;

		int spiritsID = spiritsIcons[index].GetSpiritsID();
		// Empty slots (icon cleared to -1) or slots past the received spirits hide the detail
		// panels instead of showing stale data.
		if ( spiritsID < 0 || index >= m_CurRoleSpiritsMatrix.listSpirirs.Count)
		{
			objPropRoot.SetActive(false);
			objLoveRoot.SetActive(false);
			return ;
		}

		Games.Table.Tab_Spirits tab_spirits = Games.Table.TableManager.GetSpiritsByID(spiritsID, 0);
		if (tab_spirits == null)
		{
			objPropRoot.SetActive(false);
			objLoveRoot.SetActive(false);
			return;
		}

       RoleSpiritsInfo roleSpiritsInfo = m_CurRoleSpiritsMatrix.listSpirirs[index];


		objLoveRoot.SetActive(true);
		objPropRoot.SetActive(true);


		// Only the clicked icon gets the selection highlight.
		for (int i = 0; i < spiritsIcons.Length; ++i)
		{
			spiritsIcons[i].ShowSelectState(i == index);
		}

		int nLabelIndex = 0;
        // Outside the China build every affection label is hidden first, so slots skipped below
        // stay hidden.
        if (GlobeVar.TYPE_INTERNATION != INTERNATION_TYPE.INTERNATION_CHINA)
        {
            for (int i = 0; i < labelLoves.Length; ++i)
            {
                labelLoves[i].gameObject.SetActive(false);
            }
        }
			
		// Table-defined affection descriptions fill the first labels; a slot whose condition value
		// is negative is skipped but still uses up its index.
		for (; nLabelIndex < tab_spirits.getAffectionDescCount() && nLabelIndex < labelLoves.Length; ++nLabelIndex)
		{
			int TargetSpiritsid = tab_spirits.GetAffectionConditonValuebyIndex(nLabelIndex);
			if(TargetSpiritsid < 0 )
				continue;
          
            // Color marks whether the required partner spirit is present in the shown formation.
            labelLoves[nLabelIndex].color =  GetLoveColor(TargetSpiritsid);   
            labelLoves[nLabelIndex].text =  tab_spirits.GetAffectionDescbyIndex(nLabelIndex);
			labelLoves[nLabelIndex].gameObject.SetActive(true);
		}

		// Trained affection bonuses are appended after the table ones, continuing from
		// nLabelIndex; those past the last label are dropped.
		for (int i = 0; i < roleSpiritsInfo.loveList.Count; ++i, ++nLabelIndex)
		{
			SpiritsTrainLove love = roleSpiritsInfo.loveList[i];
			Games.Table.Tab_SpiritsTrainLove tab_spiritsTrainLove = Games.Table.TableManager.GetSpiritsTrainLoveByID(love.loveID, 0);
			if (tab_spiritsTrainLove == null)
				continue;
			
			if(nLabelIndex < 0 || nLabelIndex >= labelLoves.Length)
				continue;
			

            // The trained-love description is a format string filled with the attribute name and
            // the trained value.
            labelLoves[nLabelIndex].text = string.Format(tab_spiritsTrainLove.Desc, GlobeVar.GetCombatAttrNameByType(tab_spiritsTrainLove.AttrType), love.attrValue);
            labelLoves[nLabelIndex].gameObject.SetActive(true);
            labelLoves[nLabelIndex].color = GetLoveColor(tab_spiritsTrainLove.TargetSpirits);
		}

		// Labels not used by either pass are hidden.
		for (; nLabelIndex < labelLoves.Length; ++nLabelIndex)
			labelLoves[nLabelIndex].gameObject.SetActive(false);



		int level = roleSpiritsInfo.level;
		int nPropIndex = 0;
		// Base attributes come from the level-up table at index level - 1, so a level 1 spirit
		// reads entry 0; a missing level-up row skips that label slot.
		for (; nPropIndex < tab_spirits.getAttrTypeCount() && nPropIndex < labelProperties.Length; ++nPropIndex)
		{
			int attrID = tab_spirits.GetAttrValueIDbyIndex(nPropIndex);
			Games.Table.Tab_SpiritsAttrLevelup tab_spiritsAttrLevelup = Games.Table.TableManager.GetSpiritsAttrLevelupByID(attrID, 0);
			if (tab_spiritsAttrLevelup == null)
				continue;
			
			labelProperties[nPropIndex].text = GlobeVar.GetCombatAttrNameByType(tab_spirits.GetAttrTypebyIndex(nPropIndex)) + "+" + tab_spiritsAttrLevelup.GetAttrValuebyIndex(level - 1);
			labelProperties[nPropIndex].gameObject.SetActive(true);
		}

		// Trained extra attributes are appended after the base ones and are cut off once the
		// labels run out.
		for (int i = 0; i < roleSpiritsInfo.attrList.Count; ++i)
		{
			if(nPropIndex < 0 || nPropIndex >= labelProperties.Length)
				continue;
            labelProperties[nPropIndex].text = GlobeVar.GetCombatAttrNameByType(roleSpiritsInfo.attrList[i].attrType) + "+" + roleSpiritsInfo.attrList[i].attrValue;
			labelProperties[nPropIndex].gameObject.SetActive(true);
			++nPropIndex;
		}

		for (; nPropIndex < labelProperties.Length; ++nPropIndex)
			labelProperties[nPropIndex].gameObject.SetActive(false);

		// Re-layout after the label visibility changes, then scroll the affection list back to its
		// start.
		gridLove.Reposition();
		scrollViewLove.ResetPosition();
	}

	/// <summary>
	/// Returns a brown tint when targetID matches a spirit in the shown formation and gray
	/// otherwise.
	/// </summary>
	Color GetLoveColor(int targetID)
	{
        for (int i = 0; i < m_CurRoleSpiritsMatrix.listSpirirs.Count; ++i )
        {
            if (targetID == m_CurRoleSpiritsMatrix.listSpirirs[i].id)
            {
                return new Color(143.0f / 255, 62.0f / 255, 19.0f / 255, 1.0f); 
            }
        }

        return Color.gray;
	}

    /// <summary>
    /// Shows one formation: clears the slots, stores it as the current formation, fills icon and
    /// name for each kept spirit, then lays out spiritsCount icon positions and the combat value.
    /// </summary>
    void ShowMatrix(RoleSpiritsMatrixInfo matrixInfo)
    {
        if (matrixInfo == null)
        {
            return;
        }

        ClearCurMatrixIndex();
		m_CurRoleSpiritsMatrix = matrixInfo;

        for (int i = 0; i < matrixInfo.listSpirirs.Count; ++i)
        {
            if (i >= spiritsIcons.Length || i >= labelSpiritsName.Length || i >= objSpiritsName.Length)
            {
                break;
            }

            RoleSpiritsInfo spiritsData = matrixInfo.listSpirirs[i];
            if (spiritsData == null)
            {
                continue;
            }

            spiritsIcons[i].SetSpiritsData(spiritsData.id);

            Games.Table.Tab_Spirits tab_spirits = Games.Table.TableManager.GetSpiritsByID(spiritsData.id, 0);
            if (tab_spirits != null)
            {

                // The level name is wrapped in NGUI color markup so it is drawn in its own color
                // after the spirit name.
                labelSpiritsName[i].text = tab_spirits.Name + " [c][FFBB10FF]" + SpiritsData.GetLevelName(spiritsData.level) + "[/c]";
                objSpiritsName[i].gameObject.SetActive(true);
            }
        }

        objMatrixRoot.SetActive(true);

        ShowMatrixIcon(m_CurRoleSpiritsMatrix.spiritsCount);
        labelCombatValue.text = m_CurRoleSpiritsMatrix.combatValue.ToString();

    }


    //左箭头按钮
    public void OnClickLeftArrow()
    {
        

        // Steps back one formation; at the first one the index is -1 and nothing changes.
        int index = m_CurRoleSpiritsMatrixIndex - 1;
		
        if (index < 0 || index >= m_listSpirirsMatrix.Count)
        {
            return;
        }

        RoleSpiritsMatrixInfo matrixInfo = m_listSpirirsMatrix[index];
        if (matrixInfo == null)
        {
            return;
        }
            
        m_CurRoleSpiritsMatrixIndex = index;
        ShowMatrix(matrixInfo);
        
        // Arrow visibility is recomputed from the new index: left hidden at the first formation,
        // right hidden at the last.
        if (index == 0)
        {	
        	objLeftArrow.SetActive(false);
        }
        else
        {
        	objLeftArrow.SetActive(true);
        }        
        
        if (index == m_listSpirirsMatrix.Count - 1)
        {
        	objRightArrow.SetActive(false);
        }
        else
        {
        	objRightArrow.SetActive(true);
        }
        	
    }

    //右箭头按钮
    public void OnClickRightArrow()
    {
        // Steps forward one formation; at the last one the index reaches Count and nothing
        // changes.
        int index = m_CurRoleSpiritsMatrixIndex + 1;

        if (index < 0 || index >= m_listSpirirsMatrix.Count)
        {
            return;
        }

        RoleSpiritsMatrixInfo matrixInfo = m_listSpirirsMatrix[index];
        if (matrixInfo == null)
        {
            return;
        }

        m_CurRoleSpiritsMatrixIndex = index;
        ShowMatrix(matrixInfo);

        if (index == 0)
        {
            objLeftArrow.SetActive(false);
        }
        else
        {
            objLeftArrow.SetActive(true);
        }

        if (index == m_listSpirirsMatrix.Count - 1)
        {
            objRightArrow.SetActive(false);
        }
        else
        {
            objRightArrow.SetActive(true);
        }
    }
}
