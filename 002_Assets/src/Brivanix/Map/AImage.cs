/*
 * Describes an image through a type tag, file path, raw bytes, URL and nine-patch config. The
 * constructor stores the byte list it is given, not a copy, so any change to that list shows up
 * here.
 */
using System.Collections.Generic;

namespace Brivanix.Map
{
	public class AImage
	{
		public AImage(AImageType imageType, string filePath, List<byte> Data, string url, ANinePatchConfig ninePatchConfig)
		{
			ImageType = imageType;
			FilePath = filePath;
			this.Data = Data;
			Url = url;
			NinePatchConfig = ninePatchConfig;
		}

		public AImageType ImageType { get; set; }

		public string FilePath { get; set; }

		public List<byte> Data { get; set; }

		public string Url { get; set; }

		public ANinePatchConfig NinePatchConfig { get; set; }
			
	}
}
