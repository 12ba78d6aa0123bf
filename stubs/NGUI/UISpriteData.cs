// Stand-in for the NGUI widget library (not NGUI): UISpriteData, one named sprite of an atlas with its pixel size.
[System.Serializable]
public class UISpriteData
{
	public string name = "Sprite";
	public int x = 0;
	public int y = 0;
	public int width = 0;
	public int height = 0;

	public UISpriteData() { }
	public UISpriteData(string name) { this.name = name; }
	public UISpriteData(string name, int width, int height)
	{
		this.name = name;
		this.width = width;
		this.height = height;
	}
}
