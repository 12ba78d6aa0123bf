namespace Games.GlobeDefine
{
	/// <summary>
	/// The rest of GlobeVar: scene kinds compared with GameManager.RunningScene.
	/// </summary>
	public partial class GlobeVar
	{
		// BATTLE is the arena (擂台) scene where the offline PK fight runs
		public enum SCENE_TYPE
		{
			BATTLE = (int)SCENE_DEFINE.SCENE_LEITAI,
		}
	}
}
