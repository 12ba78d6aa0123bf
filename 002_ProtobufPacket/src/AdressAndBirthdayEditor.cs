/*
 * Lets the player edit their own sex, birthday and location, then saves them to a relation record.
 * InitInfo copies the record into working fields (year, month, day, province, city) and sets the
 * three secret toggles. After 0.1 s, Invoke calls fill the number and text wheels. Their onCenter
 * callbacks, together with the list-item handlers, write picks back into those fields. Several
 * protect flags, set and cleared on timed Invokes, make toggle and wheel callbacks skip part of
 * their work until set-up settles. OnClickSure builds "year-month-day" and "province-city"
 * strings, compares them with the values snapshotted at load, and saves only when something
 * changed.
 */
using Games.GlobeDefine;
using Games.Table;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class AdressAndBirthdayEditor : MonoBehaviour 
{

	/// <summary>
	/// Tells a picker item or list fill which field it refers to: the BIRTHDAY_ values for year,
	/// month and day, the ADDRESS_ values for province and city. No switch here has a case for
	/// INVALID.
	/// </summary>
	public enum AdressAndBirthdayEditType
	{
		INVALID = 0,
		BIRTHDAY_YEAR,
		BIRTHDAY_MOUNTH,
		BIRTHDAY_DAY,
        ADDRESS_PROVINCE,
        ADDRESS_CITY
	}

    /// <summary>
    /// Default year: OnClickSure and InitDaySelecter put it in place of a zero year. It is also the
    /// lower bound of the year list, which runs from 2010 down to 1990 (21 items).
    /// </summary>
    private const int firstBirthdayYearForShow = 1990;
    private const int firstBirthdayMonthForShow = 0;
    private const int firstBirthdayDayForShow = 0;
	public UIToggle m_SexSecret;
    public UIToggle m_AdressSecret;
    public UIToggle m_BirthdaySecret;
	public UIToggle m_SexMale;
	public UIToggle m_SexFemale;
	public UIGrid m_BirthdaySelectItemRoot;
	public UIGrid m_AdressSelectItemRoot;
	public AddressSelectItemLogic m_addressItem;
	public BirthdaySelectItemLogic m_birthdayItem;
    /// <summary>
    /// Rebuilt from scratch each time the birthday grid is refilled; the address list below works
    /// the same way.
    /// </summary>
    private List<BirthdaySelectItemLogic> m_BirthdayItemObjects = new List<BirthdaySelectItemLogic>();
    private List<AddressSelectItemLogic> m_AddressSelectItemObjects = new List<AddressSelectItemLogic>();
	public NumberWheelController m_birthYearWheelController;
	public NumberWheelController m_birthMounthWheelController;
	public NumberWheelController m_birthDayWheelController;
    public NumberWheelController m_AddressProvinceWheelController;
    public NumberWheelController m_AddressCityWheelController;
    /// <summary>
    /// Working copy of the record. Handlers and OnClickSure write into it directly.
    /// </summary>
    private Relation m_SelfRelationInfo;
    private PersonalSpace m_PersonalSpaceIns;
    /// <summary>
    /// oldAddress, oldBirthday and oldSex hold values taken at load, which OnClickSure compares
    /// against to decide whether to save. oldSex stays -1 until Init_Sex runs.
    /// </summary>
    private string oldAddress;
    private string oldBirthday;
    private int oldSex=-1;
    /// <summary>
    /// Set by InitInfo and cleared when Init_Sex runs 0.1 s later. While it is set, the three sex
    /// handlers return at once.
    /// </summary>
    private bool SexToggleProtect;
    /// <summary>
    /// The province and city wheel callbacks do nothing while this is false; InitProvinceSelecter
    /// sets it to true.
    /// </summary>
    private bool AddressSelecterProtect;
    /// <summary>
    /// Set by InitInfo and cleared at the end of InitBirthdaySelecter. While it is set,
    /// OnBirthdayBeSecreted turns the toggle off without zeroing the loaded date.
    /// </summary>
    private bool m_bitthdayToggleProtect;
    /// <summary>
    /// Empty means no address. OnClickSure then writes an empty location, and Init_AddressData
    /// turns the address secret toggle on.
    /// </summary>
    private string m_curProvince=string.Empty;
    private string m_curCity;
    /// <summary>
    /// Year, month and day use 0 for unset. OnClickSure fills in 1990, 1 and 1 instead.
    /// </summary>
    private int m_curBirthdayYear;
    private int m_curBirthdayMounth;
    private int m_curBirthdayDay;
    /// <summary>
    /// Numbers shown by the birthday list; FillNumsForBirthdayChoose refills it for each type.
    /// </summary>
    private List<int> m_numsForBir = new List<int>();
    /// <summary>
    /// A value of 0 makes OnCityBtnBeClicked return. Name lookups fall back to 1.
    /// </summary>
    private int curSelectedProvinceId;
    /// <summary>
    /// One-shot skip, set by CancleAddressSecret right after it turns the secret toggle off, so the
    /// next OnAdressBeSecreted call consumes it and returns. BirthdayBeSecretedProtecter plays the
    /// same role for the birthday toggle.
    /// </summary>
    private bool AddressBeSecretedProtecter;
    private bool BirthdayBeSecretedProtecter;
    /// <summary>
    /// While true, the birthday wheel callbacks ignore their labels, so the values loaded from the
    /// record stay. Only CancleBirthdaySecret clears it.
    /// </summary>
    private bool BirthdayDragProtecter=true;
    /// <summary>
    /// False after OnEnable or InitInfo; a timed Reset method sets it true after a wheel callback.
    /// While it is true, the next wheel callback turns the secret toggle off. The birthday flag
    /// below works the same way.
    /// </summary>
    private bool CancleAddressBeSecretedProtecter;
    private bool CancleBirthdayBeSecretedProtecter;
    /// <summary>
    /// Re-disarms the cancel flags each time the panel is enabled, so the first wheel callbacks do
    /// not clear the secret toggles.
    /// </summary>
    void OnEnable()
    {
        CancleAddressBeSecretedProtecter = false;
        CancleBirthdayBeSecretedProtecter = false;
    }
    /// <summary>
    /// Returns without touching anything if either argument is null. Record data must be parsed
    /// before the delayed selector set-up, because the wheels take their default positions from the
    /// working fields.
    /// </summary>
    public void InitInfo(Relation info,PersonalSpace ins_) {
        if (null == info || null == ins_)
            return;
        AddressBeSecretedProtecter = false;
        BirthdayBeSecretedProtecter = false;
        CancleAddressBeSecretedProtecter = false;
        CancleBirthdayBeSecretedProtecter = false;
        BirthdayDragProtecter = true;
        m_SelfRelationInfo = info;
        m_PersonalSpaceIns = ins_;
        Init_BirthdayData();
        Init_AddressData();
        m_bitthdayToggleProtect = true;
        SexToggleProtect = true;
        // Deferred by 0.1 s; Init_Sex clears SexToggleProtect when it runs, so the sex handlers
        // are muted until then.
        Invoke("Init_Sex", 0.1f);
        Init_Birthday();
        Invoke("InitBirthdaySelecter", 0.1f);
        Invoke("InitAddressSelecter", 0.1f);
    }

    void InitAddressSelecter() {
        InitProvinceSelecter();
        InitCitySelecter();
    }
    /// <summary>
    /// Year and month come before day because the day wheel's length depends on both.
    /// </summary>
    void InitBirthdaySelecter() {
        InitYearSelecter();
        InitMounthSelecter();
        InitDaySelecter();
        m_bitthdayToggleProtect = false;
    }

    private void Init_BirthdayData()
    {
        if (null == m_SelfRelationInfo)
            return;
        // Expects "Y-M-D"; for example "1995-3-7" gives 1995, 3 and 7. A part that fails TryParse
        // becomes 0. Any other part count leaves the fields as they were and only logs.
        if (m_SelfRelationInfo.FriendBirthday.Split('-').Length == 3)
        {
            if (!int.TryParse(m_SelfRelationInfo.FriendBirthday.Split('-')[0], out m_curBirthdayYear))
            {
                LogModule.ErrorLog("AdressAndBirthdayEditor initialize birthday year failed");
            }
            if (!int.TryParse(m_SelfRelationInfo.FriendBirthday.Split('-')[1], out m_curBirthdayMounth))
            {
                LogModule.ErrorLog("AdressAndBirthdayEditor initialize birthday mounth failed");
            }
            if (!int.TryParse(m_SelfRelationInfo.FriendBirthday.Split('-')[2], out m_curBirthdayDay))
            {
                LogModule.ErrorLog("AdressAndBirthdayEditor initialize birthday day failed");
            }
        }
        else {
            LogModule.DebugLog("AdressAndBirthdayEditor initialize birthday failed");
        }
        // A zero year is shown as a hidden birthday.
        if (m_curBirthdayYear == 0)
        {
            m_BirthdaySecret.value = true;
            
        }
        else
        {
            m_BirthdaySecret.value = false;
        }
        oldBirthday = m_SelfRelationInfo.FriendBirthday;

    }

    private void Init_AddressData()
    {
        if (null == m_SelfRelationInfo)
            return;

        // Expects exactly one '-': "A-B" gives province A and city B, while "A-" leaves the city
        // as it was. The province id comes from a name lookup and is 1 when the name is unknown.
        if (m_SelfRelationInfo.FriendLocation.Split('-').Length == 2)
        {
            m_curProvince = m_SelfRelationInfo.FriendLocation.Split('-')[0];
            curSelectedProvinceId = GetProvincedIdByName(m_curProvince);
            if (m_SelfRelationInfo.FriendLocation.Split('-')[1] != string.Empty)
            {
                m_curCity = m_SelfRelationInfo.FriendLocation.Split('-')[1];
            }
        }
        else {
            // With no usable location, the province id is set to 1 so the city wheel still has a
            // province to list.
            curSelectedProvinceId = 1;
            LogModule.DebugLog("AdressAndBirthdayEditor initialize birthday failed");
        }
        if (m_curProvince == string.Empty)
        {
            m_AdressSecret.value = true;
        }
        else
        {
            m_AdressSecret.value = false;
        }
        oldAddress = m_SelfRelationInfo.FriendLocation;
    }

    private void Init_Sex()
    {
        if (null == m_SelfRelationInfo)
            return;
        SexToggleProtect = false;
        // A negative value means secret, 0 means male and 1 means female. Any other value leaves
        // the toggles alone but is still recorded in oldSex.
        if (m_SelfRelationInfo.FriendSex < 0)
        {
            m_SexSecret.value = true;
            
        }
        else if (m_SelfRelationInfo.FriendSex == 1)
        {
            m_SexSecret.value = false;
            m_SexMale.value = false;
            m_SexFemale.value = true;
        }
        else if (m_SelfRelationInfo.FriendSex == 0)
        {
            m_SexSecret.value = false;
            m_SexMale.value = true;
            m_SexFemale.value = false;
        }
        oldSex = m_SelfRelationInfo.FriendSex;
    }

    /// <summary>
    /// Unlike the male and female handlers, this writes FriendSex on the record straight away.
    /// </summary>
    public void ChangeSexToSecret()
    {
        if (null == m_SelfRelationInfo)
            return;
        if (SexToggleProtect)
            return;
        if (m_SexMale.value)
            m_SexMale.value = false;
        if (m_SexFemale.value)
            m_SexFemale.value = false;
        m_SelfRelationInfo.FriendSex = -1;
    }

    /// <summary>
    /// Clears the secret toggle only when male is now on, so unticking male leaves secret as it is.
    /// </summary>
    public void ChangeSexToMale()
    {
        if (SexToggleProtect)
            return;
        m_SexFemale.value = false;
        if (m_SexMale.value)
            m_SexSecret.value = false;
    }

    public void ChangeSexToFemale()
    {
        if (SexToggleProtect)
            return;
        m_SexMale.value = false;
        if (m_SexFemale.value)
            m_SexSecret.value = false;
    }

    /// <summary>
    /// After the one-shot skip, this flips the toggle. When it was on, it also clears the working
    /// province and city before turning it off.
    /// </summary>
    public void OnAdressBeSecreted()
    {
        if (AddressBeSecretedProtecter)
        {
            AddressBeSecretedProtecter = false;
            return;
        }
        if(m_AdressSecret.value){
            m_curProvince = string.Empty;
            m_curCity = string.Empty;
            m_AdressSecret.value = false;
        }
        else
        {
            m_AdressSecret.value = true;
        }
    }

    /// <summary>
    /// Same flip as the address version. While m_bitthdayToggleProtect is set, the toggle is turned
    /// off but the loaded date is not zeroed.
    /// </summary>
    public void OnBirthdayBeSecreted()
    {
        if (BirthdayBeSecretedProtecter)
        {
            BirthdayBeSecretedProtecter = false;
            return;
        }
        if (m_BirthdaySecret.value)
        {
            m_BirthdaySecret.value = false;
            if (m_bitthdayToggleProtect)
                return;
            m_curBirthdayYear = 0;
            m_curBirthdayMounth = 0;
            m_curBirthdayDay = 0;
        }
        else
        {
            m_BirthdaySecret.value = true;
        }
    }

    void Init_Address()
    {
    }

    void Init_Birthday()
    {
        if (m_BirthdaySecret.value)
            return;


    }

    public void OnClickChangeYear()
    {

        FillNumsForBirthdayChoose(AdressAndBirthdayEditType.BIRTHDAY_YEAR);
        InitBirthdayChooseItems(AdressAndBirthdayEditType.BIRTHDAY_YEAR);
    }

    /// <summary>
    /// Needs a year, and the day handler below also needs a month, because DaysInMonth throws
    /// ArgumentOutOfRangeException for a year or month of 0.
    /// </summary>
    public void OnClickChangeMounth()
    {
        if (m_curBirthdayYear == 0)
            return;
        FillNumsForBirthdayChoose(AdressAndBirthdayEditType.BIRTHDAY_MOUNTH);
        InitBirthdayChooseItems(AdressAndBirthdayEditType.BIRTHDAY_MOUNTH);
    }

    public void OnClickChangeDay()
    {
        if (m_curBirthdayYear == 0 || m_curBirthdayMounth == 0)
            return;
        FillNumsForBirthdayChoose(AdressAndBirthdayEditType.BIRTHDAY_DAY);
        InitBirthdayChooseItems(AdressAndBirthdayEditType.BIRTHDAY_DAY);
    }


    /// <summary>
    /// Each item is named by its index plus 1000, so the third is "1002". It receives its number,
    /// the type and this editor, so a pick can call back OnBithdayNumItemBeSelected.
    /// </summary>
    private void InitBirthdayChooseItems(AdressAndBirthdayEditType type_ )
    {
        Utils.CleanGrid(m_BirthdaySelectItemRoot.gameObject);
        m_BirthdayItemObjects.Clear();
        for (int i = 0; i < m_numsForBir.Count; i++)
        {
            GameObject obj_ = AssetManager.InstantiateObjToParent(m_birthdayItem.gameObject, m_BirthdaySelectItemRoot.gameObject.transform, (i+1000).ToString());
            if(null==obj_)
                continue;
            BirthdaySelectItemLogic m_itemLogic = obj_.GetComponent<BirthdaySelectItemLogic>();
            if (obj_!=null&&m_itemLogic != null)
            {
                m_itemLogic.SetNum(m_numsForBir[i], type_, this);
                m_BirthdayItemObjects.Add(m_itemLogic);
            }
        }
        m_BirthdaySelectItemRoot.keepWithinPanel = true;
        m_BirthdaySelectItemRoot.Reposition();
    }

    /// <summary>
    /// Years run newest first. The day count comes from DaysInMonth, so a year of 2000 with month 2
    /// gives 29 days.
    /// </summary>
    private void FillNumsForBirthdayChoose(AdressAndBirthdayEditType type_)
    {
        m_numsForBir.Clear();
        switch (type_)
        {
            case AdressAndBirthdayEditType.BIRTHDAY_YEAR:
                for (int i = 2010; i>=firstBirthdayYearForShow ; i--)
                {
                    m_numsForBir.Add(i);
                }
                break;
            case AdressAndBirthdayEditType.BIRTHDAY_MOUNTH:
                for (int i = 1; i <= 12; i++)
                {
                    m_numsForBir.Add(i);
                }
                break;
            case AdressAndBirthdayEditType.BIRTHDAY_DAY:
                int currentMonthDays = System.DateTime.DaysInMonth(m_curBirthdayYear,m_curBirthdayMounth);
                for (int i = 1; i <= currentMonthDays; i++)
                {
                    m_numsForBir.Add(i);
                }
                
                break;
            
        }
    }

    /// <summary>
    /// Any pick also turns the birthday secret toggle off.
    /// </summary>
    public void OnBithdayNumItemBeSelected(AdressAndBirthdayEditType type_,int num_)
    {
        switch (type_)
        {
            case AdressAndBirthdayEditType.BIRTHDAY_YEAR:
                m_curBirthdayYear = num_;
                break;
            case AdressAndBirthdayEditType.BIRTHDAY_MOUNTH:
                m_curBirthdayMounth = num_;
                break;
            case AdressAndBirthdayEditType.BIRTHDAY_DAY:
                m_curBirthdayDay = num_;
                break;
        }
       m_BirthdaySecret.value = false;
       
    }

    /// <summary>
    /// A province pick also updates the id that the city list filters on. Either pick turns the
    /// address secret toggle off.
    /// </summary>
    public void OnAddressItemBeSelected(AdressAndBirthdayEditType type_, string value, int provinceId)
    {
        switch (type_)
        {
            case AdressAndBirthdayEditType.ADDRESS_PROVINCE:
                m_curProvince = value;
                curSelectedProvinceId = provinceId;
                break;
            case AdressAndBirthdayEditType.ADDRESS_CITY:
                m_curCity = value;
                break;
        }
         m_AdressSecret.value = false;
    }

    /// <summary>
    /// Builds one item per distinct ProvinceId, taken from the first row of each table entry. An id
    /// is recorded as seen only once its item was created.
    /// </summary>
    public void OnProvinceBtnBeClicked()
    {
        Utils.CleanGrid(m_AdressSelectItemRoot.gameObject);
        m_AddressSelectItemObjects.Clear();
        int i = 0;
        List<int> provicenIds = new List<int>();
        provicenIds.Clear();
        foreach(var iter in TableManager.GetChinaProvinceAndCity())
        {
            Tab_ChinaProvinceAndCity tab = iter.Value[0];
            if (provicenIds.Contains(tab.ProvinceId))
                continue;
            // i advances on each instantiate attempt, giving names "1000", "1001" and so on.
            GameObject obj = AssetManager.InstantiateObjToParent(m_addressItem.gameObject, m_AdressSelectItemRoot.gameObject.transform, (i++ + 1000).ToString());
            if (null != obj)
            {
                AddressSelectItemLogic m_itemLogic = obj.GetComponent<AddressSelectItemLogic>();
                if (null != m_itemLogic)
                {
                    m_itemLogic.SetName(tab.ProvinceId,tab.Province, AdressAndBirthdayEditType.ADDRESS_PROVINCE, this);
                    m_AddressSelectItemObjects.Add(m_itemLogic);
                    provicenIds.Add(tab.ProvinceId);
                }
            }
            
        }
        m_AdressSelectItemRoot.keepWithinPanel = true;
        m_AdressSelectItemRoot.Reposition();
    }

    /// <summary>
    /// Lists the cities of the selected province, each distinct CityId once. Each item carries the
    /// selected province id.
    /// </summary>
    public void OnCityBtnBeClicked()
    {
        if (curSelectedProvinceId == 0)
        {
            return;
        }
        Utils.CleanGrid(m_AdressSelectItemRoot.gameObject);
        m_AddressSelectItemObjects.Clear();
        int i = 0;
        List<int> cityIds = new List<int>();
        cityIds.Clear();
        foreach (var iter in TableManager.GetChinaProvinceAndCity())
        {
            if (iter.Value.Count <= 0)
                continue;
            Tab_ChinaProvinceAndCity tab = iter.Value[0];
            if (cityIds.Contains(tab.CityId))
                continue;
            if (tab.ProvinceId != curSelectedProvinceId)
            {
                continue;
            }
            GameObject obj = AssetManager.InstantiateObjToParent(m_addressItem.gameObject, m_AdressSelectItemRoot.gameObject.transform, (i++ + 1000).ToString());
            if (null != obj)
            {
                AddressSelectItemLogic m_itemLogic = obj.GetComponent<AddressSelectItemLogic>();
                if (null != m_itemLogic)
                {
                    obj.GetComponent<AddressSelectItemLogic>().SetName(curSelectedProvinceId,tab.City, AdressAndBirthdayEditType.ADDRESS_CITY, this);
                    m_AddressSelectItemObjects.Add(obj.GetComponent<AddressSelectItemLogic>());
                    cityIds.Add(tab.CityId);
                }
            }
        }
        m_AdressSelectItemRoot.keepWithinPanel = true;
        m_AdressSelectItemRoot.Reposition();
         
    }

    /// <summary>
    /// 0.1 s later, the personal space is refreshed from the pool's SelfRelationData rather than
    /// from the working copy.
    /// </summary>
    public void OnClickCancel()
    {
        OnReturnBack();
        Invoke("OnCancleSaveInfo", 0.1f);
        
    }
    private void OnCancleSaveInfo()
    {
        if (m_PersonalSpaceIns == null)
            return;
        m_PersonalSpaceIns.Init(GameManager.PlayerDataPool.SelfRelationData);
    }
    public void OnClickSure()
    {
        if (null == m_SelfRelationInfo)
            return;
        
        // Zero parts are filled with defaults; for example year 2001 with month and day 0 becomes
        // "2001-1-1".
        if (m_curBirthdayYear == 0)
        {
            m_curBirthdayYear = firstBirthdayYearForShow;
        }
        if (m_curBirthdayMounth == 0)
        {
            m_curBirthdayMounth = 1;
        }
        if (m_curBirthdayDay == 0)
        {
            m_curBirthdayDay = 1;
        }
        string birthdayStr = m_curBirthdayYear.ToString() + '-' + m_curBirthdayMounth.ToString() + '-' + m_curBirthdayDay.ToString();
        string location_str;
        // An empty province gives an empty location. Otherwise the city is appended, and a null
        // city gives "A-".
        if (m_curProvince == string.Empty)
        {
            location_str = string.Empty;
        }
        else
        {
            location_str = m_curProvince + '-' + m_curCity;
        }
        
        if (!m_BirthdaySecret.value)
        {
            m_SelfRelationInfo.FriendBirthday = birthdayStr;
        }
        else
        {
            m_SelfRelationInfo.FriendBirthday = string.Empty;
        }
        // Three outcomes: a province and city that match the table are saved; an empty location is
        // replaced by the first pair in the table; a mismatched pair leaves FriendLocation as it
        // was.
        if (!m_AdressSecret.value)
        {
            if (CheckProvinceAndCityCorrect())
            {
                m_SelfRelationInfo.FriendLocation = location_str;
            }
            else if (location_str.Length == 0)
            {
                location_str = GainDealaultProvinceAndCity();
                m_SelfRelationInfo.FriendLocation = location_str;
            }
        }
        else
        {
            m_SelfRelationInfo.FriendLocation = string.Empty;
        }

        // If none of the three toggles is on, FriendSex keeps its current value.
        if (m_SexSecret.value)
        {
            m_SelfRelationInfo.FriendSex = -1;
        }
        else if (m_SexMale.value)
        {
            m_SelfRelationInfo.FriendSex = 0;
        }
        else if (m_SexFemale.value)
        {
            m_SelfRelationInfo.FriendSex = 1;
        }
        // When nothing differs from the load-time values, the code only refreshes the view and
        // sends no save request.
        if (oldBirthday == m_SelfRelationInfo.FriendBirthday && oldAddress == m_SelfRelationInfo.FriendLocation && oldSex == m_SelfRelationInfo.FriendSex)
        {
            if (m_PersonalSpaceIns != null)
            {
                m_PersonalSpaceIns.Init(m_SelfRelationInfo);
            }
            return;
        }

        // Stores the record in the pool, asks the main player (if any) to save it, and refreshes
        // the personal space 0.1 s later.
        GameManager.PlayerDataPool.SelfRelationData = m_SelfRelationInfo;
        if (ObjManager.MainPlayer != null)
            ObjManager.MainPlayer.ReqSavePersonalSpaceInfo(m_SelfRelationInfo);
        OnReturnBack();
        Invoke("OnSaveRelationInfo", 0.1f);
    }
    private void OnSaveRelationInfo()
    {
        if (m_PersonalSpaceIns == null)
            return;
        m_PersonalSpaceIns.Init(m_SelfRelationInfo);
    }
    private void OnReturnBack()
    {
    }

    //年份计算器初始化

    public void InitYearSelecter()
    {
        m_birthYearWheelController.CleanGrid();
        // The position is an offset from 1960; with no year it is 30, which is 1990. For example
        // 1995 gives 35, and InitNumberWheel receives 36.
        int defaultExhibitionPos = m_curBirthdayYear > 0 ? m_curBirthdayYear - 1960 : 30;

        m_birthYearWheelController.InitNumberWheel(1960, 2010, defaultExhibitionPos+1, 1);
        m_birthYearWheelController.SetDefaultPos(defaultExhibitionPos);
        m_birthYearWheelController.onCenter = new NumberWheelController.OnContenCenterCallback(OnYearItemSelected);

    }

    //年份滑动结束，提供给计算器的委托
    public void OnYearItemSelected(GameObject obj)
    {
        // If the cancel flag is set, this turns the secret toggle off and lets later callbacks
        // read labels.
        if (CancleBirthdayBeSecretedProtecter)
        {
            CancleBirthdaySecret();
        }
        // Each callback schedules the reset, so a callback arriving at least 0.1 s after an
        // earlier one finds the flag set.
        Invoke("ResetCalBirthdayScret", 0.1f);
        if (BirthdayDragProtecter == true)
            return;
        if (null != obj)
        {
            UILabel label = obj.GetComponent<UILabel>();
            if (null != label)
            {
                if (m_curBirthdayYear.ToString() != label.text)
                {

                    // A label that fails to parse sets the year to 0.
                    int.TryParse(label.text, out m_curBirthdayYear);
                }
            }
        }
        
    }

    //月份计算器初始化

    public void InitMounthSelecter()
    {
        m_birthMounthWheelController.CleanGrid();
        // The position is month minus 1, or 0 (January) when no month is set.
        int defaultExhibitionPos = m_curBirthdayMounth > 0 ? m_curBirthdayMounth - 1 : 0;

        m_birthMounthWheelController.InitNumberWheel(1, 12, defaultExhibitionPos+1, 1);
        m_birthMounthWheelController.onCenter = new NumberWheelController.OnContenCenterCallback(OnMounthItemSelected);

    }

    //月份滑动结束，提供给计算器的委托
    public void OnMounthItemSelected(GameObject obj)
    {
        if (CancleBirthdayBeSecretedProtecter)
        {
            CancleBirthdaySecret();
        }
        Invoke("ResetCalBirthdayScret", 0.1f);
        if (BirthdayDragProtecter == true)
            return;
        if (null != obj)
        {
            UILabel label = obj.GetComponent<UILabel>();
            if (null != label)
            {
                if (m_curBirthdayMounth.ToString() != label.text)
                {
                    int.TryParse(label.text, out m_curBirthdayMounth);
                    // A month change rebuilds the day wheel with clamping so the day fits the new
                    // month's length.
                    InitDaySelecter(true);
                }
            }
        }
        
    }
    //日期计算器初始化

    public void InitDaySelecter(bool isInerRefresh=false)
    {
        // Zero year and month are replaced with 1990 and 1 and stored in the fields, not just used
        // locally.
        m_birthDayWheelController.CleanGrid();
        int numForDefaultCalculate = 31;
        if (m_curBirthdayYear == 0)
            m_curBirthdayYear = firstBirthdayYearForShow;
        if (m_curBirthdayMounth == 0)
            m_curBirthdayMounth = 1;
        if (m_curBirthdayYear != 0 && m_curBirthdayMounth != 0)
        {
            numForDefaultCalculate = System.DateTime.DaysInMonth(m_curBirthdayYear, m_curBirthdayMounth);
            
        }
        // If the current day exceeds the new month's length, the day resets to 1; for example day
        // 31 with the month changed to 4 (30 days) becomes day 1.
        if (isInerRefresh&&numForDefaultCalculate < m_curBirthdayDay)
        {
            int defaultPosCom = 0;
            m_birthDayWheelController.InitNumberWheel(1, numForDefaultCalculate, defaultPosCom+1, 1);
            m_curBirthdayDay = 1;
        }
        else {
            // The position is day minus 1, or 0 when no day is set.
            int defaultExhibitionPos = m_curBirthdayDay > 0 ? m_curBirthdayDay - 1 : 0;
            m_birthDayWheelController.InitNumberWheel(1, numForDefaultCalculate, defaultExhibitionPos+1, 1);
        }
       
        m_birthDayWheelController.onCenter = new NumberWheelController.OnContenCenterCallback(OnDayItemSelected);

    }

    //日期滑动结束，提供给计算器的委托
    public void OnDayItemSelected(GameObject obj)
    {
        if (CancleBirthdayBeSecretedProtecter)
        {
            CancleBirthdaySecret();
        }
        Invoke("ResetCalBirthdayScret", 0.1f);
        
        if (BirthdayDragProtecter == true)
            return;
        
        if (null != obj)
        {
            UILabel label = obj.GetComponent<UILabel>();
            if (null != label)
            {
                if (m_curBirthdayDay.ToString() != label.text)
                {
                    int.TryParse(label.text, out m_curBirthdayDay);
                }
            }
        }
        
    }

    //初始化省市计算器的省部分的计算器
    public void InitProvinceSelecter()
    {
        // Arms the province and city wheel callbacks.
        AddressSelecterProtect = true;
          List<string> provinceNames = new List<string>();
        provinceNames.Clear();
        // Collects distinct province names in table order, using the first row of each entry.
        foreach (var iter in TableManager.GetChinaProvinceAndCity())
        {
            if (iter.Value.Count <= 0)
                continue;
            Tab_ChinaProvinceAndCity tab = iter.Value[0];
            if (provinceNames.Contains(tab.Province))
                continue;
            provinceNames.Add(tab.Province);
           
        }
         

        m_AddressProvinceWheelController.CleanGrid();
        // The province id doubles as the wheel's default position.
        m_AddressProvinceWheelController.InitTextWheel(provinceNames, curSelectedProvinceId);
        m_AddressProvinceWheelController.SetDefaultPos(curSelectedProvinceId);
        m_AddressProvinceWheelController.onCenter = new NumberWheelController.OnContenCenterCallback(OnProvinceItemSelected);
    }

    //省设定选择回调委托
    public void OnProvinceItemSelected(GameObject obj)
    {

        if (AddressSelecterProtect==false)
            return;
        if (null != obj)
        {
            UILabel label = obj.GetComponent<UILabel>();
            if (null != label)
            {
                // A different province name looks up its id and rebuilds the city wheel for it.
                if (m_curProvince != label.text)
                {
                    m_curProvince = label.text;
                    curSelectedProvinceId = GetProvincedIdByName(m_curProvince);
                    InitCitySelecter();
                }
            }
        }
        if (CancleAddressBeSecretedProtecter)
        {
            CancleAddressSecret();
        }
        
        // Re-arms the cancel flag 0.5 s later, so a subsequent callback turns the address secret
        // toggle off.
        Invoke("ResetCalAddressScret", 0.5f);
    }

       //初始化省市计算器的市部分的计算器
    public void InitCitySelecter()
    {
        // Collects the city names of rows whose province id equals the current one. If the current
        // city is not among them, the first name is used. With no names, the city is left
        // unchanged.
        List<int> cityIds = new List<int>();
        cityIds.Clear();
        List<string> cityNames = new List<string>();
        cityNames.Clear();
        foreach (var iter in TableManager.GetChinaProvinceAndCity())
        {
            if (iter.Value.Count <= 0)
                continue;
            Tab_ChinaProvinceAndCity tab = iter.Value[0];
            if (cityIds.Contains(tab.CityId))
                continue;
            if (tab.ProvinceId != curSelectedProvinceId)
            {
                continue;
            }
            cityNames.Add(tab.City);
        }
        if (cityNames.Contains(m_curCity))
        {
        }
        else
        {
            if (cityNames.Count > 0)
                m_curCity = cityNames[0];
        }
        
        m_AddressCityWheelController.CleanGrid();

        // The city id from the name lookup (1 if not found) becomes the wheel's default position.
        int cityId_ = GetCityIdByName(m_curCity);
        m_AddressCityWheelController.InitTextWheel(cityNames, cityId_);
        m_AddressCityWheelController.SetDefaultPos(cityId_);
        m_AddressCityWheelController.onCenter = new NumberWheelController.OnContenCenterCallback(OnCityItemSelected);
    }

    //市区设定回调委托
    public void OnCityItemSelected(GameObject obj)
    {

        if (AddressSelecterProtect == false)
            return;

        if (null != obj)
        {
            UILabel label = obj.GetComponent<UILabel>();
            if (null != label)
            {
                if (m_curCity != label.text)
                {
                    m_curCity = label.text;
                }
            }
        }
        if (CancleAddressBeSecretedProtecter)
        {
            CancleAddressSecret();
        }
        
        Invoke("ResetCalAddressScret", 0.5f);
    }

    //通过省份名称获取省份Id
    private int GetProvincedIdByName(string provinceName)
    {
        // Returns the id from the first entry whose first row has this province name, or 1 when
        // none match or the table is empty.
        foreach (var iter in TableManager.GetChinaProvinceAndCity())
        {
            if (iter.Value.Count <= 0)
                continue;
            Tab_ChinaProvinceAndCity tab = iter.Value[0];
            if (tab.Province == provinceName)
            {
                return tab.ProvinceId;
            }
        }
        return 1;
    }

    //通过城市名称名称获取城市Id
    private int GetCityIdByName(string CityName)
    {
        // Matches the name across all provinces and returns the first hit, or 1 when there is
        // none.
        foreach (var iter in TableManager.GetChinaProvinceAndCity())
        {
            if (iter.Value.Count <= 0)
                continue;
            Tab_ChinaProvinceAndCity tab = iter.Value[0];
            if (tab.City == CityName)
            {
                return tab.CityId;
            }
        }
        return 1;
    }

    /// <summary>
    /// Does nothing unless the cancel flag is set. It turns the toggle off, arms the one-shot skip
    /// so the toggle's own handler ignores this change, and lets the birthday wheels start reading
    /// labels.
    /// </summary>
    private void CancleBirthdaySecret()
    {
        if (!CancleBirthdayBeSecretedProtecter)
            return;
        m_BirthdaySecret.value = false;
        BirthdayBeSecretedProtecter = true;
        BirthdayDragProtecter = false;
    }

    private void CancleAddressSecret()
    {
        if (!CancleAddressBeSecretedProtecter)
            return;
        m_AdressSecret.value = false;
        AddressBeSecretedProtecter = true;
    }

    private void ResetCalBirthdayScret()
    {
        CancleBirthdayBeSecretedProtecter = true;
    }

    private void ResetCalAddressScret()
    {
        CancleAddressBeSecretedProtecter = true;
    }

    /// <summary>
    /// Takes the province id of the last row whose city equals the current city. If no row matches,
    /// the id stays 0, so the check passes only when the selected province id is also 0.
    /// </summary>
    private bool CheckProvinceAndCityCorrect()
    {
        int provinceId = 0;
        foreach (var iter in TableManager.GetChinaProvinceAndCity())
        {
            if (iter.Value.Count > 0)
            {
                Tab_ChinaProvinceAndCity tab = iter.Value[0];
                if (tab.City == m_curCity)
                    provinceId = tab.ProvinceId;
            }
        }
        if (provinceId != curSelectedProvinceId)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns "Province-City" from the first non-empty table entry, or an empty string when there
    /// is none.
    /// </summary>
    private string GainDealaultProvinceAndCity()
    {
        string locationStr = string.Empty;
        foreach (var iter in TableManager.GetChinaProvinceAndCity())
        {
            if (iter.Value.Count > 0)
            {
                Tab_ChinaProvinceAndCity tab = iter.Value[0];
                locationStr = iter.Value[0].Province + '-' + iter.Value[0].City;
                break;
            }
        }
        
        return locationStr;
    }
   
}
