namespace Games.Table
{
	using System.Collections.Generic;

	/// <summary>
	/// 将一行数据解析为记录对象并放入表中
	/// </summary>
	public delegate void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash);
}
