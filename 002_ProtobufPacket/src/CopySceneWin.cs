/// <summary>
/// Shows the result screen for a copy scene. On each enable it clears every widget and copies
/// scene, star, grade, mode and up to three card rewards from CopySceneResultLogic.m_Packet. It
/// then fills the name, stars, exp, silver and bonus items from the scene class, copy scene, rule
/// and bonus tables. Card flips run as coroutines. A click plays the flip, then OpenCard reveals
/// one earned reward after 0.4 s and asks the server for it. Once no earned reward is left unshown,
/// OpenOtherCards flips the remaining cards and doOpenOtherCards fills them with unearned rewards.
/// m_ItemData and m_CardUIShow hold the state these steps share.
/// </summary>
public class CopySceneWin : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Caps how many reward entries are read from the packet; m_ItemData and m_CardUIShow are both
    /// sized to three to match.
    /// </summary>
    private const int MaxCardItemNum = 3;
    //_1_文本
    public UILabel m_CopySceneName;   //副本名字
    public UnityEngine.GameObject[] m_CopySceneStars;  //副本星级[最多5个]
    public UILabel m_CopySceneExp;  //副本经验的显示
    public UILabel m_CopySceneSilver;  //副本银两的显示
    //_2_奖励
    public KnapsackItem[] m_CopySceneBonus;//副本奖励，碎片
    public UILabel[] m_BonusItemNames;  //奖励物品的名字
    public UISprite[] m_CopySceneCardImages;//副本奖卡牌的背面
    public KnapsackItem[] m_CopySceneCardItems;//副本奖励卡牌
    public UnityEngine.Animation[] m_CardAnimations;  //翻卡牌
    public UnityEngine.GameObject[] m_BlingBling;//卡牌闪闪发光
    public UnityEngine.GameObject m_FiveStarText;   //三个特效字体
    public UnityEngine.GameObject m_NoFiveStarText; //获得卡牌得字体

    private int m_nSceneID;
    private int m_nStar;
    private int m_nGrade;
    private int m_nMode;

    /// <summary>
    /// One card reward. nID and nNum are the item id and count, and bGet means the player earned
    /// it. nUIIndex is the card slot it was shown on, or -1 while unshown.
    /// </summary>
    private struct CardData
    {
        public int  nID;
        public int  nNum;
        public bool bGet;
        public int  nUIIndex;
        public void CleanUp()
        {
            // An id of -1 with a count of 0 makes the entry empty for GetNextCard and
            // IsHaveItemToGet, since both require id >= 0 and count > 0.
            this.nID = -1;
            this.nNum = 0;
            this.bGet = false;
            this.nUIIndex = -1;
        }
    }
    private CardData[] m_ItemData = new CardData[3];
    private bool[] m_CardUIShow = new bool[3];
    private void OnEnable()
    {
        // Init runs on every enable, so reopening the window resets all cards and rereads the
        // packet.
        Init();
        GameManager.SoundManager.PlaySoundEffect(333, 1f);
    }

    private void Clear()
    {
        this.m_CopySceneName.text = string.Empty;
        for (int index = 0; index < this.m_CopySceneStars.Length; ++index)
            this.m_CopySceneStars[index].SetActive(false);
        this.m_CopySceneExp.text = string.Empty;
        this.m_CopySceneSilver.text = string.Empty;
        for (int index = 0; index < this.m_CopySceneBonus.Length; ++index)
        {
            // Clear blanks everything first, so any early return in Init leaves an empty panel
            // rather than values from a previous result.
            this.m_CopySceneBonus[index].Init_Empty(null);
            this.m_CopySceneBonus[index].gameObject.SetActive(false);
        }
        for (int index = 0; index < this.m_BonusItemNames.Length; ++index)
            this.m_BonusItemNames[index].text = string.Empty;
        for (int index = 0; index < this.m_CopySceneCardImages.Length; ++index)
            this.m_CopySceneCardImages[index].gameObject.SetActive(false);
        for (int index = 0; index < this.m_CopySceneCardItems.Length; ++index)
            this.m_CopySceneCardItems[index].gameObject.SetActive(false);
        for (int index = 0; index < this.m_ItemData.Length; ++index)
            this.m_ItemData[index].CleanUp();
        for (int index = 0; index < this.m_CardUIShow.Length; ++index)
            this.m_CardUIShow[index] = false;
        this.m_FiveStarText.SetActive(false);       
        this.m_NoFiveStarText.SetActive(false);

    }

    public void Init()
    {
        this.Clear();
        this.m_nSceneID = CopySceneResultLogic.m_Packet.SceneID;
        this.m_nStar = CopySceneResultLogic.m_Packet.Star;
        this.m_nGrade = CopySceneResultLogic.m_Packet.Grade;
        this.m_nMode = CopySceneResultLogic.m_Packet.Mode;
        // A packet list shorter than three leaves that entry at its cleared values. For example,
        // two reward ids leave entry 2 at id -1, which later card code skips.
        for (int index = 0; index < CopySceneWin.MaxCardItemNum; ++index)
        {
            if (index < CopySceneResultLogic.m_Packet.RewardItemId.Count)
                this.m_ItemData[index].nID = CopySceneResultLogic.m_Packet.RewardItemId[index];
            if (index < CopySceneResultLogic.m_Packet.RewardCount.Count)
                this.m_ItemData[index].nNum = CopySceneResultLogic.m_Packet.RewardCount[index];
            if (index < CopySceneResultLogic.m_Packet.RewardType.Count)
                this.m_ItemData[index].bGet = CopySceneResultLogic.m_Packet.RewardType[index] > 0;
        }
        bool IsFiveStar = (m_nStar >= 5);
        m_FiveStarText.SetActive(IsFiveStar);
        m_NoFiveStarText.SetActive(!IsFiveStar);//为了看着协调，没把两个特效的位置写到一起

        Games.Table.Tab_SceneClass tab_sceneClassByID = Games.Table.TableManager.GetSceneClassByID(this.m_nSceneID, 0);
        // Only a scene class row of type 2 continues. A missing row or any other type leaves the
        // name, stars, exp and silver empty and all cards hidden.
        if (tab_sceneClassByID == null || tab_sceneClassByID.Type != 2)
            return;
        this.m_CopySceneName.text = tab_sceneClassByID.Name;
        int index1 = 0;
        // Lights the first m_nStar star objects. For example, 3 stars shows slots 0 to 2 and hides
        // the rest.
        foreach (UnityEngine.GameObject copySceneStar in this.m_CopySceneStars)
        {
            if (index1 < this.m_nStar)
            {
                copySceneStar.SetActive(true);
            }
            else
            {
                copySceneStar.SetActive(false);
            }
            ++index1;
        }
        Games.Table.Tab_CopyScene copySceneById1 = Games.Table.TableManager.GetCopySceneByID(tab_sceneClassByID.CopySceneID, 0);
        if (copySceneById1 == null)
            return;
        int copySceneRulebyIndex;
        // Mode 0 reads the solo rule and mode 1 the team rule at the grade index. Any other mode
        // passes -1 to the rule lookup.
        switch (this.m_nMode)
        {
            case 0:
                copySceneRulebyIndex = copySceneById1.GetSoloRulebyIndex(this.m_nGrade);
                break;
            case 1:
                copySceneRulebyIndex = copySceneById1.GetTeamRulebyIndex(this.m_nGrade);
                break;
            default:
                copySceneRulebyIndex = -1;
                break;
        }
        Games.Table.Tab_CopySceneRule copySceneRuleById = Games.Table.TableManager.GetCopySceneRuleByID(copySceneRulebyIndex, 0);
        if (copySceneRuleById == null)
            return;
        Games.Table.Tab_CopySceneBonus bonusById = Games.Table.TableManager.GetCopySceneBonusByID(copySceneRuleById.BonusID, 0);
        if (bonusById != null)
        {
            // A negative exp or money value leaves its label empty.
            if (bonusById.Exp >= 0)
                this.m_CopySceneExp.text = bonusById.Exp.ToString();
            if (bonusById.Money >= 0)
                this.m_CopySceneSilver.text = bonusById.Money.ToString();
            int index2 = 0;
            int index3 = 0;
            // index3 walks the table's item lists while index2 counts filled slots. Entries with a
            // zero id or count are skipped without leaving a gap, and the loop stops when either
            // list or the slots run out.
            for (; index3 < bonusById.getItemIDCount() && index3 < bonusById.getItemNumCount() && index2 < this.m_CopySceneBonus.Length; ++index3)
            {
                int itemIDbyIndex = bonusById.GetItemIDbyIndex(index3);
                int itemNumbyIndex = bonusById.GetItemNumbyIndex(index3);
                if (itemIDbyIndex > 0 && itemNumbyIndex > 0)
                {
                    Games.Item.Item obj = new Games.Item.Item();
                    obj.DataID = (itemIDbyIndex);
                    obj.StackCount = (itemNumbyIndex);
                    this.m_CopySceneBonus[index2].gameObject.SetActive(true);
                    this.m_CopySceneBonus[index2].Init_Item(obj, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), true, string.Empty, false, false, false);
                    if (index2 >= 0 && index2 < this.m_BonusItemNames.Length)
                        this.m_BonusItemNames[index2].text = (obj.GetName());
                    ++index2;
                }
            }
        }
        // Every card starts face down, with its front hidden and its back shown. This step is
        // reached only when every table lookup above succeeded.
        foreach (UnityEngine.Component copySceneCardItem in this.m_CopySceneCardItems)
            copySceneCardItem.gameObject.SetActive(false);
        foreach (UnityEngine.Component copySceneCardImage in this.m_CopySceneCardImages)
            copySceneCardImage.gameObject.SetActive(true);
    }

    public void OnClickLeave()
    {
        // Only sends the leave request; this method does not close the window.
        new CG_LEAVE_COPYSCENE_PAK() { data = { Param = 0} }.SendPacket();
    }

    public void OnClickAddFriend()
    {
        Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (!(mainPlayer != null))
            return;
        mainPlayer.ReqAddFriendToTeam();
        Utils.CentreNotice(1396, false);//提示已经请求好友加入，等待确认
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.CopySceneResult);
    }

    /// <summary>
    /// Picks the reward for card slot nNowIndex and returns it through the ref arguments. The first
    /// earned, unshown entry is taken at once. Otherwise the last unearned, unshown entry is
    /// remembered and used, unless bOnlyGetable is set. If nothing fits, the outputs keep the
    /// caller's values and no entry is marked. For example, with entries earned, unearned,
    /// unearned: the first call gives entry 0, and a call with false then picks entry 2 before
    /// entry 1.
    /// </summary>
    private void GetNextCard(ref int nItemID, ref int nItemNum, int nNowIndex, bool bOnlyGetable)
    {
        int nLoseAndShow = -1;
        for (int i = 0; i < this.m_ItemData.Length; i++)
        {
            if (m_ItemData[i].nID >=0 && m_ItemData[i].nNum>0)
            {
                if (m_ItemData[i].bGet && m_ItemData[i].nUIIndex <0)
                {
                    nItemID = m_ItemData[i].nID;
                    nItemNum = m_ItemData[i].nNum;
                    m_ItemData[i].nUIIndex = nNowIndex;
                    return;
                }
                else if (!m_ItemData[i].bGet && m_ItemData[i].nUIIndex < 0)
                {
                    nLoseAndShow = i;
                }
                
            }
                
        }
        if (bOnlyGetable)    
            return;
        if (nLoseAndShow >= 0 && nLoseAndShow < m_ItemData.Length)
        {
            if (m_ItemData[nLoseAndShow].nID >= 0 && m_ItemData[nLoseAndShow].nNum > 0 && (!m_ItemData[nLoseAndShow].bGet) && m_ItemData[nLoseAndShow].nUIIndex < 0)
            {
                nItemID = m_ItemData[nLoseAndShow].nID;
                nItemNum = m_ItemData[nLoseAndShow].nNum;
                m_ItemData[nLoseAndShow].nUIIndex = nNowIndex; 
            }
        }
        
       
    }

    public void OnClickButton(UnityEngine.GameObject cardObj)
    {
        int nChooseIndex = -1;
        // Cards are identified by GameObject name. Any other name leaves -1 and the click does
        // nothing.
        if (cardObj.name == "Card1") //name
        {
            nChooseIndex = 0;
        }
        else if (cardObj.name == "Card2")
        {
            nChooseIndex = 1;
        }
        else if (cardObj.name == "Card3")
        {
            nChooseIndex = 2;
        }
        if (nChooseIndex >= 0 && nChooseIndex < this.m_CardAnimations.Length)
        {
            // A card that is mid-flip or already revealed ignores clicks, so its reward is never
            // requested twice.
            if (this.m_CardAnimations[nChooseIndex].isPlaying || this.m_CardUIShow[nChooseIndex]) return;
            this.m_CardAnimations[nChooseIndex].Play("CardDraw");//播放翻牌动画
            this.StartCoroutine(OpenCard(nChooseIndex));
        }
    }

    private System.Collections.IEnumerator OpenCard(int nChooseIndex)
    {
        yield return new UnityEngine.WaitForSeconds(0.4f);

        int nItemID = -1;
        int nItemNum = -1;
        // Only earned rewards are taken here, so a clicked card never shows an unearned one. If
        // none is left, the card keeps its back and stays unmarked.
        this.GetNextCard(ref nItemID, ref nItemNum, nChooseIndex, true);

        if (nItemID >= 0 && nItemNum > 0 && (nChooseIndex>=0 && nChooseIndex < this.m_CopySceneCardItems.Length) && (nChooseIndex >= 0 && nChooseIndex < this.m_CopySceneCardImages.Length))
        {
            m_CopySceneCardItems[nChooseIndex].gameObject.SetActive(true);
            m_CopySceneCardImages[nChooseIndex].gameObject.SetActive(false);
            if (nChooseIndex >= 0 && nChooseIndex < m_BlingBling.Length)
            {
                m_BlingBling[nChooseIndex].SetActive(true);
            }
            // nItemID is at least 0 here. A positive id builds an item, and an id of 0 is shown as
            // money through Init_Money.
            if (nItemID > 0)
            {
                Games.Item.Item item = new Games.Item.Item();
                item.DataID = (nItemID);
                item.StackCount = (nItemNum);
                m_CopySceneCardItems[nChooseIndex].Init_Item(item, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), true, string.Empty, false, false, false);
            }
            else
            {
                m_CopySceneCardItems[nChooseIndex].Init_Money(nItemID, nItemNum, new KnapsackItem.ClickMoney(KnapsackItem.ClickOpenMoneyInfoTips));
            }
                
            // The reward request is sent only for a card that received content, using the same id
            // that is shown.
            new CG_ASK_COPYSCENE_REWARD_PAK() { data = { SceneID = this.m_nSceneID, ItemID = nItemID } }.SendPacket();
            if (nChooseIndex>=0 && nChooseIndex < CopySceneWin.MaxCardItemNum)
                this.m_CardUIShow[nChooseIndex] = true;
           
        }
        // Checked after every reveal attempt, including one that found nothing. Once each earned
        // reward has a card, the rest flip automatically.
        if (!this.IsHaveItemToGet())
        {
            this.StartCoroutine(OpenOtherCards());
        }
    }

    /// <summary>
    /// True while some non-empty earned reward has not yet been given a card slot.
    /// </summary>
    private bool IsHaveItemToGet()
    {
        foreach (CardData cardData in this.m_ItemData)
        {
            if (cardData.nID >= 0 && cardData.nNum>0 && (cardData.bGet && cardData.nUIIndex<0))
                return true;
        }
        return false;
    }

    private System.Collections.IEnumerator OpenOtherCards()
    {
        yield return new UnityEngine.WaitForSeconds(0.5f);
        for (int index = 0; index < this.m_CardUIShow.Length; ++index)
        {
            // Plays the flip on each card not yet revealed, skipping any already flipping.
            if (!this.m_CardUIShow[index] && index >= 0 && index < this.m_CardAnimations.Length && !this.m_CardAnimations[index].isPlaying)
                this.m_CardAnimations[index].Play("CardDraw");
        }
        this.StartCoroutine(doOpenOtherCards());
    }
    //显示翻起来的牌的内容
    private System.Collections.IEnumerator doOpenOtherCards()
    {
        // 0.8 times 0.5 is 0.4 s, the same delay OpenCard waits between flip and reveal.
        yield return new UnityEngine.WaitForSeconds(0.8f * 0.5f);
        for (int index = 0; index < this.m_CardUIShow.Length; ++index)
        {
            if (!this.m_CardUIShow[index])
            {
                int nItemID = -1;
                int nItemNum = -1;
                // Passing false lets unearned rewards fill these cards. A slot with no reward left
                // keeps its back showing, but is still marked shown below, so later clicks on it
                // are ignored.
                this.GetNextCard(ref nItemID, ref nItemNum, index, false);
                if (nItemID >= 0 && (nItemNum > 0 && index >= 0) && index < this.m_CopySceneCardItems.Length && index < this.m_CopySceneCardImages.Length)
                {
                    this.m_CopySceneCardItems[index].gameObject.SetActive(true);
                    this.m_CopySceneCardImages[index].gameObject.SetActive(false);
                    if (index >= 0 && index < this.m_BlingBling.Length)
                    {
                        // The glow stays only on cards the player picked; auto-opened cards have
                        // it turned off.
                        m_BlingBling[index].SetActive(false);
                    }
                    if (nItemID > 0)
                    {
                        Games.Item.Item obj = new Games.Item.Item();
                        obj.DataID = (nItemID);
                        obj.StackCount = (nItemNum);
                        this.m_CopySceneCardItems[index].Init_Item(obj, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), true, string.Empty, false, false, false);
                    }
                    else
                    {
                        this.m_CopySceneCardItems[index].Init_Money(nItemID, nItemNum, new KnapsackItem.ClickMoney(KnapsackItem.ClickOpenMoneyInfoTips));
                    }    
                    
                }
                this.m_CardUIShow[index] = true;
            }
        }
    }
    /*字显示的状态，初始未显示*/
    public void UpStarEffectShow(bool isActive)//true时显示
    {
        // Shows or hides the first Star objects together, using the packet's star count. Stars
        // beyond that count are always hidden.
        int  nStar = CopySceneResultLogic.m_Packet.Star;
        for (int i = 0; i < m_CopySceneStars.Length; i++)
        {
            if (i < nStar)
            {
                m_CopySceneStars[i].SetActive(isActive);
            }
            else
            {
                m_CopySceneStars[i].SetActive(false);
            }
        }     
    }
}
