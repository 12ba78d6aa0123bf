// Stand-in for the NGUI widget library (not NGUI): NGUIText, the text helpers the files call (symbol stripping, hex digits).
using System.Text;

public static class NGUIText
{
	public static bool IsHex(char ch)
	{
		return (ch >= '0' && ch <= '9') || (ch >= 'a' && ch <= 'f') || (ch >= 'A' && ch <= 'F');
	}

	/// Length of the markup symbol starting at 'index' ([rrggbb], [rrggbbaa], [-], [b], [/b], [i], [/i],
	/// [u], [/u], [s], [/s], [sub], [/sub], [sup], [/sup], [c], [/c], [url=..], [/url]), or 0 when there is none.
	public static int ParseSymbol(string text, int index)
	{
		int length = text.Length;
		if (index + 2 >= length || text[index] != '[') return 0;
		if (text[index + 2] == ']')
		{
			char c = text[index + 1];
			if (c == '-' || c == 'b' || c == 'i' || c == 'u' || c == 's' || c == 'c') return 3;
			return 0;
		}
		if (index + 3 < length && text[index + 3] == ']' && text[index + 1] == '/')
		{
			char c = text[index + 2];
			if (c == 'b' || c == 'i' || c == 'u' || c == 's' || c == 'c') return 4;
		}
		if (index + 4 < length && text[index + 4] == ']')
		{
			string s = text.Substring(index, 5);
			if (s == "[sub]" || s == "[sup]") return 5;
		}
		if (index + 5 < length && text[index + 5] == ']')
		{
			string s = text.Substring(index, 6);
			if (s == "[/sub]" || s == "[/sup]" || s == "[/url]") return 6;
		}
		if (index + 4 < length && text.Substring(index, 5) == "[url=")
		{
			int close = text.IndexOf(']', index + 5);
			return close > 0 ? close - index + 1 : 0;
		}
		if (index + 7 < length && text[index + 7] == ']')
		{
			for (int i = 1; i < 7; ++i) if (!IsHex(text[index + i])) return 0;
			return 8;
		}
		if (index + 9 < length && text[index + 9] == ']')
		{
			for (int i = 1; i < 9; ++i) if (!IsHex(text[index + i])) return 0;
			return 10;
		}
		return 0;
	}

	/// The text with every markup symbol removed.
	public static string StripSymbols(string text)
	{
		if (text == null) return null;
		StringBuilder sb = new StringBuilder(text.Length);
		for (int i = 0; i < text.Length; )
		{
			int n = text[i] == '[' ? ParseSymbol(text, i) : 0;
			if (n > 0) { i += n; continue; }
			sb.Append(text[i]);
			++i;
		}
		return sb.ToString();
	}
}
