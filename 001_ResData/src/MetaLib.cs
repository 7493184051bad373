/*
 * Static methods return fixed constants identifying the protocol metadata (version, name, checksum
 * and tool version), with no shared state and no required call order.
 */
using System;namespace CSProtocol{
public class MetaLib
{
		/// <summary>
		/// 元数据的版本号
		/// </summary>
		public static int getVersion()
		{
			return 1330;
		}

		/// <summary>
		/// 元数据的名称
		/// </summary>
		public static string getName()
		{
			return "CSProtocol";
		}


		/// <summary>
		/// 元数据定义文件校验码
		/// </summary>
		public static string getMd5Sum()
		{
			return "3bfe6fca51d59b80fcc6a9c1789aa1e5";
		}

		/// <summary>
		/// The tool version is free text, unlike the integer from getVersion.
		/// </summary>
		public static string getTdrVersion() {
		    return "2.7.12, build at 20160318";
		}
	}
}
