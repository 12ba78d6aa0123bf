// Stand-in for the Spine runtime (not the runtime): one texture page of an atlas, as handed to TextureLoader.Load.
namespace Spine {
	public class AtlasPage {
		public string name;
		public TextureWrap uWrap = TextureWrap.ClampToEdge;
		public TextureWrap vWrap = TextureWrap.ClampToEdge;
		/// <summary>What the TextureLoader made for this page.</summary>
		public object rendererObject;
	}
}
