/*
 * Declares how an atlas page gets its texture loaded from a path and how a texture is unloaded.
 */
using System;

namespace Spine {
	public interface TextureLoader {
		void Load (AtlasPage page, String path);
		void Unload (Object texture);
	}
}
