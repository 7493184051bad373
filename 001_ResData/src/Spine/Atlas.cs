/*
 * Declares texture wrap modes and a loader that loads atlas page textures by path and unloads
 * them.
 */
using System;

namespace Spine {
public enum TextureWrap {
	MirroredRepeat,
	ClampToEdge,
	Repeat
}

public interface TextureLoader {
	void Load (AtlasPage page, String path);
	void Unload (Object texture);
}
}
