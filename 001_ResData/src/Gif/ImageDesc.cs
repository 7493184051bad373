namespace Gif {
	/// <summary>
	/// The image descriptor of one GIF frame (Image.desc); nothing reads its fields.
	/// </summary>
	public struct ImageDesc{
	}
}
