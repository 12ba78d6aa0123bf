// File generated from local file, do not edit.
namespace Games.Table
{
	using System;
	using UnityEngine;
	using System.Collections;
	using System.Collections.Generic;


	/// <summary>
	/// YuanBaoShop 数据对象 从文件:Table/YuanBaoShop.txt
	/// 所有成员变量及函数 Copy from File:Table/YuanBaoShop.txt
	/// </summary>
	[Serializable]
	public class Tab_YuanBaoShop
	{
		/// <summary>
		/// 内部硬编码索引号
		/// </summary>
		enum _ID
		{
			/// <summary>
			/// 非法数据
			/// </summary>
			INVLAID_INDEX       = -1,
			/// <summary>
			/// 商品ID
			/// </summary> 
		  ID_ID                     = 0,
		  ID_TABINDEX               = 2,
			/// <summary>
			/// 物品ID
			/// </summary> 
		  ID_ITEMID                 = 3,
			/// <summary>
			/// 物品叠加数量
			/// </summary> 
		  ID_STACK                  = 4,
			/// <summary>
			/// 售价
			/// </summary> 
		  ID_PRICE                  = 5,
			/// <summary>
			/// 折扣(如果是95那么就是即格的95%)
			/// </summary> 
		  ID_DISCOUNT               = 6,
			/// <summary>
			/// 是否打折
			/// </summary> 
		  ID_ONSALE                 = 7,
			/// <summary>
			/// 折扣开始时间
			/// </summary> 
		  ID_SELLSTART              = 8,
			/// <summary>
			/// 折扣结束时间
			/// </summary> 
		  ID_SELLEND                = 9,
			/// <summary>
			/// 是否在商城里推荐
			/// </summary> 
		  ID_ISRECOMMEND            = 10,
			/// <summary>
			/// 是否是高价值商品
			/// </summary> 
		  ID_ISPRECIOUS             = 11,
			/// <summary>
			/// 是否可以出售
			/// </summary> 
		  ID_ISSELL                 = 12,
			/// <summary>
			/// 是否可以购买礼包送朋友
			/// </summary> 
		  ID_ISPRESENT              = 13,
			/// <summary>
			/// 赠送所需亲密度
			/// </summary> 
		  ID_FRIENDPOINTREQ         = 14,
			/// <summary>
			/// 物品可见Vip等级
			/// </summary> 
		  ID_VIPLEVELVISIBLE        = 15,
			/// <summary>
			/// 开放购买VIP等级
			/// </summary> 
		  ID_VIPLEVELBUY            = 16,
			/// <summary>
			/// 在商城中的保存位置
			/// </summary> 
		  ID_SAVEINDEX              = 17,
			/// <summary>
			/// 同栏商品显示优先级
			/// </summary> 
		  ID_SHOWSORT               = 18,
			/// <summary>
			/// 特价栏商品显示优先级
			/// </summary> 
		  ID_RECOMMENDSORT          = 19,
			/// <summary>
			/// 数组最大索引
			/// </summary> 
		  MAX_RECORD                    ,
		}
		/// <summary>
		/// 常量定义
		/// </summary>
		
		private const string TAB_FILE_DATA = "Table/YuanBaoShop.txt";
		

		private int m_Discount;
		private int m_FriendPointReq;
		private int m_Id;
		private int m_IsPrecious;
		private int m_IsPresent;
		private int m_IsRecommend;
		private int m_IsSell;
		private int m_ItemId;
		private int m_OnSale;
		private int m_Price;
		private int m_RecommendSort;
		private int m_SaveIndex;
		private long m_SellEnd;
		private long m_SellStart;
		private int m_ShowSort;
		private int m_Stack;
		private int m_TabIndex;
		private int m_VipLevelBuy;
		private int m_VipLevelVisible;

		/// <summary> 获得静态实例数据文件 </summary>
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		///<summary>
		///当onSell为1的时候，只有原价再乘以折扣再除以100大于0的道具才会显示折扣。除非表格里直接写价格数据，那么onSell相当于兼容测试，沿用原价还是用折扣价使用价格不为0判断
		///</summary>
		public int Discount
		{
			get { 
		  return m_Discount; 
		}
		}

		///<summary>
		///赠送所需亲密度
		///</summary>
		public int FriendPointReq
		{
			get { 
		  return m_FriendPointReq; 
		}
		}

		public int Id
		{
			get { 
		  return m_Id; 
		}
		}

		///<summary>
		///是否是高价值商品
		///</summary>
		public int IsPrecious
		{
			get { 
		  return m_IsPrecious; 
		}
		}

		///<summary>
		///可否购买礼包送朋友  1可以送，2 不可送
		///</summary>
		public int IsPresent
		{
			get { 
		  return m_IsPresent; 
		}
		}

		///<summary>
		///控制是否在商城中推荐[1 = 推荐，0 = 不推荐]
		///</summary>
		public int IsRecommend
		{
			get { 
		  return m_IsRecommend; 
		}
		}

		///<summary>
		///不同的值判断得到是是否可以出售，1支持出售，0 不支持出售
		///</summary>
		public int IsSell
		{
			get { 
		  return m_IsSell; 
		}
		}

		///<summary>
		///道具的TregId
		///</summary>
		public int ItemId
		{
			get { 
		  return m_ItemId; 
		}
		}

		///<summary>
		///(0:非打折, 1:打折)打折读取折扣，非打折读取价格
		///</summary>
		public int OnSale
		{
			get { 
		  return m_OnSale; 
		}
		}

		///<summary>
		///该物品不是打折状态，或是打折状态下折扣数值不合法时，需要用该价格
		///</summary>
		public int Price
		{
			get { 
		  return m_Price; 
		}
		}

		///<summary>
		///排列在推荐栏中的优先级
		///</summary>
		public int RecommendSort
		{
			get { 
		  return m_RecommendSort; 
		}
		}

		///<summary>
		///在商城中的保存位置
		///</summary>
		public int SaveIndex
		{
			get { 
		  return m_SaveIndex; 
		}
		}

		///<summary>
		///特卖结束时间
		///</summary>
		public long SellEnd
		{
			get { 
		  return m_SellEnd; 
		}
		}

		///<summary>
		///特卖开始时间
		///</summary>
		public long SellStart
		{
			get { 
		  return m_SellStart; 
		}
		}

		///<summary>
		///在限购栏中的优先级
		///</summary>
		public int ShowSort
		{
			get { 
		  return m_ShowSort; 
		}
		}

		///<summary>
		///该物品的叠加数量[单件该值为 1]。
		///</summary>
		public int Stack
		{
			get { 
		  return m_Stack; 
		}
		}

		///<summary>
		///建议3.7版本以后废弃，即将变为摆设
		///TabIndex = 0 : 新品抢先
		///TabIndex = 1 : 热销聚享
		///TabIndex = 2 : 限购精品
		///TabIndex = 3 : 神兵轩宝
		///TabIndex = 4 : 坐骑殿-战马
		///TabIndex = 5 : 宠物店
		///TabIndex = 6 : 元宝礼包
		///TabIndex = 7 : 其它精品
		///TabIndex = 8 : 称号殿－物品
		///TabIndex = 9 : 称号殿－赠送
		///</summary>
		public int TabIndex
		{
			get { 
		  return m_TabIndex; 
		}
		}

		///<summary>
		///物品显示所需Vip等级[以这个等级为要求购买]
		///</summary>
		public int VipLevelBuy
		{
			get { 
		  return m_VipLevelBuy; 
		}
		}

		///<summary>
		///物品显示所需Vip等级[低于这个等级，将会在该等级可见，但无法购买]
		///</summary>
		public int VipLevelVisible
		{
			get { 
		  return m_VipLevelVisible; 
		}
		}


		/// <summary>
		/// 从文件中读取记录数据
		/// </summary>
	  public static bool LoadTable(Dictionary<int, List<object>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(),new SerializableTable(SerializableTable),  _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}


		/// <summary>
		/// SerializableTable
		/// </summary>
	  public static void SerializableTable(string[] valuesList,int skey, Dictionary<int, List<object>> _hash)
		{
			if (valuesList.Length != (int)Tab_YuanBaoShop._ID.MAX_RECORD)
			{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",  GetInstanceFile(), Tab_YuanBaoShop._ID.MAX_RECORD, valuesList.Length);
			}
			Tab_YuanBaoShop _TabYuanBaoShop = new Tab_YuanBaoShop();
			_TabYuanBaoShop.m_Discount = TableManager.ConvertToInt32(valuesList[6]);
			_TabYuanBaoShop.m_FriendPointReq = TableManager.ConvertToInt32(valuesList[14]);
			_TabYuanBaoShop.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			_TabYuanBaoShop.m_IsPrecious = TableManager.ConvertToInt32(valuesList[11]);
			_TabYuanBaoShop.m_IsPresent = TableManager.ConvertToInt32(valuesList[13]);
			_TabYuanBaoShop.m_IsRecommend = TableManager.ConvertToInt32(valuesList[10]);
			_TabYuanBaoShop.m_IsSell = TableManager.ConvertToInt32(valuesList[12]);
			_TabYuanBaoShop.m_ItemId = TableManager.ConvertToInt32(valuesList[3]);
			_TabYuanBaoShop.m_OnSale = TableManager.ConvertToInt32(valuesList[7]);
			_TabYuanBaoShop.m_Price = TableManager.ConvertToInt32(valuesList[5]);
			_TabYuanBaoShop.m_RecommendSort = TableManager.ConvertToInt32(valuesList[19]);
			_TabYuanBaoShop.m_SaveIndex = TableManager.ConvertToInt32(valuesList[17]);
			_TabYuanBaoShop.m_SellEnd = TableManager.ConvertToInt64(valuesList[9]);
			_TabYuanBaoShop.m_SellStart = TableManager.ConvertToInt64(valuesList[8]);
			_TabYuanBaoShop.m_ShowSort = TableManager.ConvertToInt32(valuesList[18]);
			_TabYuanBaoShop.m_Stack = TableManager.ConvertToInt32(valuesList[4]);
			_TabYuanBaoShop.m_TabIndex = TableManager.ConvertToInt32(valuesList[2]);
			_TabYuanBaoShop.m_VipLevelBuy = TableManager.ConvertToInt32(valuesList[16]);
			_TabYuanBaoShop.m_VipLevelVisible = TableManager.ConvertToInt32(valuesList[15]);

			if (_hash.ContainsKey(skey))
			{
				List<object> _hashitems = _hash[skey];
				_hashitems.Add(_TabYuanBaoShop);
			}
			else
			{
				List<object> _hashitems= new List<object>();
				_hashitems.Add(_TabYuanBaoShop);
				_hash.Add(skey, _hashitems);
			}
		}

	}
}
