/*
 * Drives the pet skill panel: four skill slots for the selected fellow, a scrolling list of
 * skill-book items filtered from the backpack, and a selected-book slot whose book feeds learn and
 * level-up requests to the server. The selected book is remembered by its Guid, so after a
 * backpack or fellow change it is looked up again in the backpack rather than kept as an old
 * object. UpdateSkillBookList sorts books using the fellow cached by UpdateSkillList, so the skill
 * refresh has to run first. OnEnable and the delFellowClick subscriptions both keep that order.
 * Learning and levelling up open a confirmation box before a packet with the fellow and book Guids
 * is sent.
 */
using UnityEngine;
using System.Collections.Generic;

public class PetWindow_Skill : MonoBehaviour {

	// Skill
	public ListWrapController m_SkillBookList;
	public UIGrid m_SkillGrid;
	public PetSkillItem m_PetSkillItem;
	public GameObject m_SkillBookObject;
	public KnapsackItem m_SkillBookItem;

	private List<PetSkillItem> m_PetSkillItemObjects = new List<PetSkillItem>();
	private List<PetSkillBookItem> m_PetSkillBookItemObjects = new List<PetSkillBookItem>();
	private Games.Item.Item m_SelectBook;
	private List<Games.Item.Item> m_FellowSkillBooks = new List<Games.Item.Item>();
	private Fellow m_CurFellow;
	/// <summary>
	/// ulong.MaxValue means no book is selected, and UpdateSkillList only looks the book up again
	/// when the Guid differs from it.
	/// </summary>
	private ulong m_SelectBookGuid = ulong.MaxValue;

	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so Instance() returns null before Awake or after
	/// destruction.
	/// </summary>
	private static PetWindow_Skill m_Instance = null;

	public static PetWindow_Skill Instance()
	{
		return m_Instance;
	}

	void Awake()
	{
		m_Instance = this;

		InitSkillList();
	}

	void OnEnable()
	{
		// Every time the panel opens, any earlier book selection and the book picker are reset
		// before the first refresh.
		m_SkillBookObject.gameObject.SetActive(false);
		m_SelectBook = null;
		m_SelectBookGuid = ulong.MaxValue;
		m_SkillBookItem.Init_Empty(null);

		// Refreshes directly before subscribing, so the first draw does not wait for an event.
		UpdateSkillList();
		UpdateSkillBookList();
		
		PetController.delFellowClick += UpdateSkillList;
		PetController.delFellowClick += UpdateSkillBookList;
		PlayerData.delegateBackPackItemChanged += UpdateSkillBookList;
	}

	void OnDisable()
	{
		// Removes exactly the three handlers OnEnable added, so a hidden panel stops refreshing
		// and the static events no longer reference it.
		PetController.delFellowClick -= UpdateSkillList;
		PetController.delFellowClick -= UpdateSkillBookList;
		PlayerData.delegateBackPackItemChanged -= UpdateSkillBookList;
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	// Skill
	public void InitSkillList()
	{
		Utils.CleanGrid(m_SkillGrid.gameObject);

		// Skill items
		for (int i = 0; i < 4; ++i)
		{
			// Creates four slot objects named 1000 to 1003, each starting empty. A failed
			// instantiate or a missing component leaves fewer entries in m_PetSkillItemObjects.
			GameObject item = AssetManager.InstantiateObjToParent(m_PetSkillItem.gameObject, m_SkillGrid.gameObject.transform, (1000 + i).ToString());
			if (item != null)
			{
				PetSkillItem skillItem = item.GetComponent<PetSkillItem>();
				if (skillItem != null)
				{
					// init empty
					skillItem.Init_Empty();

					m_PetSkillItemObjects.Add(skillItem);
				}
			}
		}

		m_SkillGrid.Reposition();
	}

	public void UpdateSkillList()
	{
		// Pet skills
		if (null != PetController.Instance())
		{
			Fellow curFellow = PetController.Instance().m_CurSelectFellow;

			if (null != curFellow)
			{
				m_CurFellow = curFellow;

				// Fills slots up to the shorter of the slot count and Skills.Length, with -1
				// meaning an empty skill. Slots past Skills.Length keep whatever they showed
				// before.
				for (int i = 0; i < m_PetSkillItemObjects.Count && i < curFellow.Skills.Length; ++i)
				{
					PetSkillItem skillItem = m_PetSkillItemObjects[i];
					if (skillItem == null)
					{
						continue;
					}

					int fellowSkillId = curFellow.Skills[i];

					if (-1 != fellowSkillId)
					{
						skillItem.Init_Skill(fellowSkillId, curFellow);
					}
					else
					{
						skillItem.Init_Empty();
					}
				}
			}
			else
			{
				// With no selected fellow every slot is cleared, but m_CurFellow still holds the
				// last fellow and keeps driving the sort and the click handlers.
				for (int i = 0; i < m_PetSkillItemObjects.Count; ++i)
				{
					PetSkillItem skillItem = m_PetSkillItemObjects[i];
					if (skillItem != null)
					{
						skillItem.Init_Empty();
					}
				}
			}
		}

		// selected book
		if (m_SelectBookGuid != ulong.MaxValue)
		{
			// If the remembered book was used up or is no longer valid, the selection object and
			// slot are cleared while m_SelectBookGuid stays as it was.
			Games.Item.Item item = GameManager.PlayerDataPool.BackPack.GetItemByGuid(m_SelectBookGuid);
			if (item != null && item.IsValid())
			{
				// OnClickSkillBook updates the list highlight and only fills the slot when a bound
				// row matches. The next two lines fill the slot even when no row matches.
				OnClickSkillBook(item);
				
				m_SelectBook = item;
				m_SkillBookItem.Init_Item(item, null, true);
			}
			else
			{
				m_SelectBook = null;
				m_SkillBookItem.Init_Empty(null);
			}
		}

	}

	public void UpdateSkillBookList()
	{
		Games.Item.ItemPack itemPack = GameManager.PlayerDataPool.BackPack;

		// Keeps only backpack items whose use-item type is the fellow skill book type.
		m_FellowSkillBooks = Games.Item.ItemTool.ItemFilter(itemPack, Tab_Aux.EFileType.FileType_UseItemType, (int)EUsedItemType.UsedItem_FellowSkillBook);

		// Books whose base skill the fellow already owns go last, then books whose same-type slots
		// are full. After that, books are ordered by descending priority for the fellow's
		// astrology type. For example, with priorities 3 for x and 5 for y, 5.CompareTo(3) returns
		// 1, so y comes first. Without a cached fellow every pair compares equal.
		m_FellowSkillBooks.Sort((x, y) => {
			if (null != m_CurFellow)
			{
				int skillIdX = GetFellowSkillId(x.DataID);
				int skillIdY = GetFellowSkillId(y.DataID);

				int typeId = m_CurFellow.GetAstrologyTypeId();

				// 学习过的同星石类型
				bool ownX = m_CurFellow.IsOwnSameBaseSkill(skillIdX);
				if (ownX != m_CurFellow.IsOwnSameBaseSkill(skillIdY))
				{
					return ownX ? 1 : -1;
				}

				// 学习过的 同类技能已满
				bool fullX = m_CurFellow.IsSameTypeSkillFull(skillIdX);
				if (fullX != m_CurFellow.IsSameTypeSkillFull(skillIdY))
				{
					return fullX ? 1 : -1;
				}

				return GetFellowSkillPriority(skillIdY, typeId).CompareTo(GetFellowSkillPriority(skillIdX, typeId));
			}
			else
			{
				return 0;
			}
		});

		// The list calls OnUpdateSkillBookItem to bind each row it shows to
		// m_FellowSkillBooks[index].
		m_SkillBookList.InitList(m_FellowSkillBooks.Count, OnUpdateSkillBookItem, true);
	}

	public void OnUpdateSkillBookItem(GameObject item, int index)
	{
		if (null == item || m_FellowSkillBooks == null)
		{
			return;
		}

		if (index < 0 || index >= m_FellowSkillBooks.Count)
		{
			return;
		}

		Games.Item.Item itemData = m_FellowSkillBooks[index];
		PetSkillBookItem skillBookItem = item.GetComponent<PetSkillBookItem>();

		if (null == skillBookItem)
		{
			return;
		}

		skillBookItem.InitItem(itemData);

		m_PetSkillBookItemObjects.Add(skillBookItem);

		// Only the top row after sorting can be marked as recommended. It must pass both sort
		// checks and have a priority above zero, which fails for an unknown skill because
		// GetFellowSkillPriority then returns -1.
		if(index == 0 && null != m_CurFellow)
		{
			int skillId = GetFellowSkillId(itemData.DataID);
			if(!m_CurFellow.IsOwnSameBaseSkill(skillId) && !m_CurFellow.IsSameTypeSkillFull(skillId) && GetFellowSkillPriority(skillId, m_CurFellow.GetAstrologyTypeId()) > 0)
			{
				skillBookItem.SetRecommend (true);
			}
		}

		// The row highlight follows the remembered Guid, so a rebuilt list keeps the current
		// selection marked.
		skillBookItem.SetSelected(itemData.Guid == m_SelectBookGuid);
	}

	public void OnClickSkillBookOpen()
	{
		m_SkillBookObject.gameObject.SetActive(true);
	}

	public void OnClickSkillBookOK()
	{
		// Confirming the picker clears the selection and rebuilds the list, so no row stays
		// highlighted.
		m_SelectBook = null;
		m_SelectBookGuid = ulong.MaxValue;
		m_SkillBookItem.Init_Empty(null);

		m_SkillBookObject.gameObject.SetActive(false);

		UpdateSkillBookList();
	}

	public void OnClickSkillBook(Games.Item.Item item)
	{
		if (null == item)
		{
			return;
		}

		// Checks every bound row: the row whose item Guid matches becomes selected and stores the
		// book, and all other rows are deselected. If nothing matches, no selection is stored.
		for (int i = 0; i < m_PetSkillBookItemObjects.Count; ++i)
		{
			PetSkillBookItem skillBookItem = m_PetSkillBookItemObjects[i];
			if (skillBookItem != null)
			{
				Games.Item.Item itemData = skillBookItem.GetItem();
				if (itemData != null && itemData.Guid == item.Guid)
				{
					skillBookItem.SetSelected(true);

					m_SelectBook = item;
					m_SelectBookGuid = item.Guid;

					m_SkillBookItem.Init_Item(item, null, true);
				}
				else
				{
					skillBookItem.SetSelected(false);
				}
			}
		}
	}

	public void OnClickLearnSkill()
	{
		if (null == m_CurFellow)
		{
			return;
		}

		if (null == m_SelectBook)
		{
			Utils.CentreNotice("#{1658}");
			return;
		}

		int skillId = GetFellowSkillId(m_SelectBook.DataID);

		// 如果同类技能有碰撞，有提示
		if (m_CurFellow.IsSameTypeSkillFull(skillId))
		{
			MessageBoxController.OpenOKCancelBox(5754, -1, OnClickLearnSkillOK);
		}
		else
		{
			OnClickLearnSkillOK();
		}
	}

	public void OnClickLearnSkillOK()
	{
		// Checks the fellow and book again, because they can change while the confirmation box is
		// open.
		if (null == m_CurFellow)
		{
			return;
		}

		if (null == m_SelectBook)
		{
			return;
		}

		CG_FELLOW_LEARN_SKILL_PAK msg = new CG_FELLOW_LEARN_SKILL_PAK();
		msg.data.fellowguid = m_CurFellow.Guid;
		msg.data.itemguid = m_SelectBook.Guid;
		msg.data.skillid = 0;
		msg.SendPacket();
	}

	public void OnClickLevelUpSkill()
	{
		if (null == m_CurFellow)
		{
			return;
		}

		if (null == m_SelectBook)
		{
			Utils.CentreNotice("#{1658}");
			return;
		}

		// Level-up path: book item, then its base skill, then the fellow's owned skill with that
		// base, then the next level. A missing base stops silently, and the other two missing
		// steps show a notice.
		int baseSkillId = GetFellowBaseSkillIdByItemId(m_SelectBook.DataID);
		if (baseSkillId == -1)
		{
			return;
		}

		int ownSameBaseSkillId = m_CurFellow.GetOwnSkillIdByBaseId(baseSkillId);
		if(ownSameBaseSkillId == -1)
		{
			// 未学习过同星石类型技能
			Utils.CentreNotice("#{806}");

			return;
		}

		int nextSkillId = GetFellowNextSkillId(ownSameBaseSkillId);
		if (nextSkillId == -1)
		{
			// 满级了
			Utils.CentreNotice("#{2734}");

			return;
		}

		Games.Table.Tab_FellowSkill foreSkill = Games.Table.TableManager.GetFellowSkillByID(nextSkillId, 0);
		if(null == foreSkill)
		{
			return;
		}

		// The confirmation text shows the next level's Level and ItemNum.
		string text = StrDictionary.GetClientDictionaryString("#{2835}", foreSkill.Level, foreSkill.ItemNum);
		MessageBoxController.OpenOKCancelBox(text, string.Empty, OnClickLevelUpSkillOK);
	}

	public void OnClickLevelUpSkillOK()
	{
		if (null == m_CurFellow)
		{
			return;
		}

		if (null == m_SelectBook)
		{
			Utils.CentreNotice("#{1658}");
			return;
		}

		CG_FELLOW_LEVELUP_SKILL_PAK msg = new CG_FELLOW_LEVELUP_SKILL_PAK();
		msg.data.fellowguid = m_CurFellow.Guid;
		msg.data.itemguid = m_SelectBook.Guid;
		msg.data.skillid = 0;
		msg.SendPacket();
	}

	public int GetFellowBaseSkillIdByItemId(int itemId)
	{
		// Scans the whole skill table, checking only the first entry of each list. The row must be
		// a base row (BaseId equal to Id) using this item, and -1 is returned if none matches.
		foreach (KeyValuePair<int, List<Games.Table.Tab_FellowSkill>> element in Games.Table.TableManager.GetFellowSkill())
		{
			if (element.Value[0] != null && element.Value[0].ItemId == itemId && element.Value[0].BaseId == element.Value[0].Id)
			{
				return element.Value[0].Id;
			}
		}

		return -1;
	}

	public int GetFellowNextSkillId(int skillId)
	{
		Games.Table.Tab_FellowSkill fellowSkill = Games.Table.TableManager.GetFellowSkillByID(skillId, 0);
		if (null == fellowSkill)
		{
			return -1;
		}

		foreach (KeyValuePair<int, List<Games.Table.Tab_FellowSkill>> element in Games.Table.TableManager.GetFellowSkill())
		{
			// Finds the row with the same BaseId one level higher. For example, a level-2 skill
			// leads to its base's level-3 row. -1 means no higher level exists.
			if (element.Value[0] != null && element.Value[0].BaseId == fellowSkill.BaseId && element.Value[0].Level == (fellowSkill.Level + 1))
			{
				return element.Value[0].Id;
			}
		}

		return -1;
	}

	public int GetFellowSkillId(int skillBookId)
	{
		foreach (KeyValuePair<int, List<Games.Table.Tab_FellowSkill>> element in Games.Table.TableManager.GetFellowSkill())
		{
			// Maps a book's item id to the level-1 skill it teaches, and returns -1 when no row
			// matches.
			if (element.Value[0].ItemId == skillBookId && element.Value[0].Level == 1)
			{
				return element.Value[0].Id;
			}
		}

		return -1;
	}

	public int GetFellowSkillPriority(int skillId, int astrologyTypeId)
	{
		Games.Table.Tab_FellowSkill itemSkill = Games.Table.TableManager.GetFellowSkillByID(skillId, 0);
		if (null != itemSkill)
		{
			// astrologyTypeId counts from 1 while priority columns count from 0, so type 2 reads
			// index 1.
			return itemSkill.GetPrioritybyIndex(astrologyTypeId - 1);
		}

		return -1;
	}

	// Combine
	public void OnClickCombine()
	{
	}

	// About
	public void OnClickOpenDesc()
	{
		if (null != PetController.Instance())
		{
			PetController.Instance().ShowExplain(StrDictionary.GetClientDictionaryString("#{843}"), StrDictionary.GetClientDictionaryString("#{875}"));
		}
	}
}
