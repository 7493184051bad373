/*
 * Builds and reads the resources verify file: a version string followed by entries of the form
 * path:md5 or path:md5:1, joined with semicolons, encoded as UTF-8 and then XOR-masked byte by
 * byte. CreateResourcesVerifyFiles hashes every file of the extracted base package, marks with :1
 * those also present in the first package, and writes the result both to the build directory and
 * to StreamingAssets. CompareResourcesVerifyFiles reads the StreamingAssets copy and an optional
 * extracted copy, checks the version, and collects the entries to act on, each tagged with a file
 * type. ParseResourcesVerify and ChangeResourcesVerifyVersion reuse the same decoding.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text;

namespace Assets.Plugins.Resource
{
	using Assets.Plugins.Common;

	/// <summary>
	/// One verify entry: the relative path, its MD5 text, and the type that
	/// CompareResourcesVerifyFiles assigns to it.
	/// </summary>
	public class FileData
	{
		public string filePath;
		public string fileMd5;
		public ResourcesVerifyFileType fileType;
	}

	public class ResourcesVerifyInfo
	{
		public const string RESOURCES_VERIFY_NAME = "ResourcesVerify.byte";

		public static void ChangeResourcesVerifyVersion(string path, string resourceVersion)
		{
			byte[] buffer = FileManager.ReadFile(path);
			string content = ParseResourcesVerifyToString(buffer);
			// Only the version field at index 0 is replaced; the entries are joined back unchanged
			// and the result is written to path plus .new, leaving the original file in place.
			string[] strs = content.Split(';');
			if (strs == null || strs.Length == 0)
			{
				Debug.LogError("文件错误");
				return;
			}
			strs[0] = resourceVersion;
			buffer = null;

			EncryptResourcesVerifyBytes(string.Join(";", strs), ref buffer);
			FileManager.WriteFile(path + ".new", buffer, false);
		}

		public static bool CreateResourcesVerifyFiles(string ifsBuildDir, string firstPath, string resourceVersion)
		{
			bool success = true;

			float timer = Time.realtimeSinceStartup;

			string in_path = FileManager.CombinePath(ifsBuildDir, RESOURCES_VERIFY_NAME);
			if (FileManager.IsFileExist(in_path))
			{
				FileManager.DeleteFile(in_path);
			}

			StringBuilder builder = new StringBuilder();
			builder.Append(resourceVersion);
			builder.Append(";");

			CMList< string > fileArray = new CMList<string>(8, 0);
			FileManager.GetDirectoryAllFiles(ifsBuildDir, ref fileArray);

			uint count = (uint)fileArray.Count;
			for (int i = 0; i < count; ++i)
			{
				// Removing the build directory from the absolute path and turning backslashes into
				// slashes gives the key for each entry; a build directory D and the file
				// D/Databin/a.bytes give /Databin/a.bytes.
				string relativePath = fileArray[i].Replace(ifsBuildDir, string.Empty);
				relativePath = relativePath.Replace("\\", "/");

				builder.Append(relativePath);
				builder.Append(":");
				try
				{
					// A hashing failure logs the path that failed and rethrows, which abandons the
					// whole file.
					builder.Append(FileManager.GetFileMd5(fileArray[i]));
				}
				catch (Exception)
				{
					Debug.LogError(fileArray[i]);
					throw;
				}

				// Files that also exist at the same relative path under firstPath get a third
				// field of 1, which the comparison and parsing methods below read back.
				if (FileManager.IsFileExist(FileManager.CombinePath(firstPath, relativePath)))
				{
					builder.Append(":");
					builder.Append(1);
				}

				builder.Append(";");
			}

			byte[] buffer = null;
			EncryptResourcesVerifyBytes(builder.ToString(), ref buffer);

			// A failed write or copy clears success but does not stop the steps that follow.
			if (!FileManager.WriteFile(in_path, buffer, false))
			{
				success = false;
			}

			string out_path = FileManager.CombinePaths(Application.streamingAssetsPath, ResourcePackInfo.GetPkgPath(PkgType.Base, 0), RESOURCES_VERIFY_NAME);
			if (FileManager.IsFileExist(out_path))
			{
				FileManager.DeleteFile(out_path);
			}

			if (!FileManager.CopyFile(in_path, out_path, true))
			{
				success = false;
			}

			Debug.Log(string.Format("CreateResourcesVerifyFiles success, count:{0}, time:{1}", count, Time.realtimeSinceStartup - timer));

			return success;
		}

		public static bool CreateResourcesVerifyFiles(string resourceVersion)
		{
			// Returns false without writing anything when the extracted base package directory
			// does not exist.
			string ifsBuildDir = FileManager.CombinePath(FileManager.GetIFSExtractPath(),ResourcePackInfo.GetPkgPath(PkgType.Base, 0));
			if(!FileManager.IsDirectoryExist(ifsBuildDir))
				return false;

			string firstPath = FileManager.CombinePath(Application.dataPath, "/../../IFS/FirstPkg");
			return CreateResourcesVerifyFiles(ifsBuildDir, firstPath, resourceVersion);
		}

		static private string ParseResourcesVerifyToString(byte[] buffer)
		{
			if(buffer == null)
				return string.Empty;

			// Each byte is XORed with the buffer length plus its index, cut to one byte, so the
			// same transform encodes and decodes; the caller's buffer is overwritten in place. In
			// a 10-byte buffer, for example, byte 2 is XORed with 12.
			for (int i = 0; i < buffer.Length; i++)
			{
				int tmp = buffer[i] ^ (buffer.Length + i);
				buffer[i] = (byte)(tmp);
			}

			return StringOperator.UTF8BytesToString(buffer);
		}


		private static void EncryptResourcesVerifyBytes(string content, ref byte[] buffer)
		{
			// The mask depends on the encoded length, so it comes from the UTF-8 byte count rather
			// than the character count.
			StringOperator.StringToUTF8BytesWithNew(content, ref buffer);
			for (int i = 0; i < buffer.Length; i++)
			{
				int tmp = buffer[i] ^ (buffer.Length + i);
				buffer[i] = (byte)(tmp);
			}
		}

		public static ResourcesVerifyErrorType CompareResourcesVerifyFiles(ref string version, ref CMList<FileData> result, ref DictionaryView<string, FileData> luaDic, ThreadLog threadLog)
		{
			string relativePath = FileManager.CombinePath(ResourcePackInfo.GetPkgPath(PkgType.Base, 0), RESOURCES_VERIFY_NAME);

			byte[] bufferIFS = null;
			byte[] bufferBin = null;

			string pathIFS = FileManager.CombinePath(FileManager.GetIFSExtractPath(), relativePath);
			if (FileManager.IsFileExist(pathIFS))
			{
				bufferIFS = ReadFile(pathIFS, threadLog);
			}

			if (FileManager.IsFileExistInStreamingAssets(relativePath))
			{
				bufferBin = ReadFileInStreamingAssets(relativePath, threadLog);
			}

			// The StreamingAssets copy is required; without it the result is
			// ResourcesVerifyFileNotExist, even when an extracted copy is present.
			if(bufferBin == null) 
			{
				return ResourcesVerifyErrorType.ResourcesVerifyFileNotExist;
			}

			string content = ParseResourcesVerifyToString(bufferBin);
			string[] strs = content.Split(';');
			if (strs == null || strs.Length < 1) 
			{
				return ResourcesVerifyErrorType.ResourcesVerifyFileNotExist;
			}

			// When an extracted copy exists, its version is the one checked, and its entries are
			// compared against the StreamingAssets copy.
			if (bufferIFS != null)
			{
				content = ParseResourcesVerifyToString(bufferIFS);
				string[] ifsStrs = content.Split(';');
				if (ifsStrs == null || ifsStrs.Length < 1)
				{
					return ResourcesVerifyErrorType.ResourcesVerifyFileNotExist;
				}

                version = ifsStrs[0];
                if (!VersionInfo.PkgBaseVersion.Equals(version))
                {
                    return ResourcesVerifyErrorType.ResourcesVerifyVersionWrong;
                }

				DictionaryView<string, string> dicBin = new DictionaryView<string, string>();
				for (int i = 1, max = strs.Length; i < max; i++)
				{
					// The empty element after the final semicolon splits into a single field and
					// is skipped by the length checks.
					string[] tmp = strs[i].Split(':');
					// For a path listed twice, the first MD5 wins.
					if (tmp.Length >= 2 && !dicBin.ContainsKey(tmp[0]))
					{
						dicBin.Add(tmp[0], tmp[1]);
					}
				}

				for (int i = 1, max = ifsStrs.Length; i < max; i++)
				{
					string[] tmp = ifsStrs[i].Split(':');
					// Entries marked 1 are always kept; two-field entries are kept only when the
					// path is missing from the StreamingAssets copy or its MD5 differs there;
					// three-field entries with any other flag are skipped. So /a:x is kept if the
					// StreamingAssets copy lists /a:y.
					if (tmp.Length == 3)
					{
						if (tmp[2] == "1")
						{
							result.Add(new FileData()
							{
								filePath = tmp[0],
								fileMd5 = tmp[1],
							});
						}
					}
					else if (tmp.Length == 2)
					{
						if (!dicBin.ContainsKey(tmp[0]) || !dicBin[tmp[0]].Equals(tmp[1]))
						{
							result.Add(new FileData()
							{
								filePath = tmp[0],
								fileMd5 = tmp[1],
							});
						}
					}
				}
            }
            else
            {
                // Without an extracted copy, only the entries marked 1 in the StreamingAssets copy
                // are returned.
                version = strs[0];
                if (!VersionInfo.PkgBaseVersion.Equals(version))
                {
                    return ResourcesVerifyErrorType.ResourcesVerifyVersionWrong;
                }

				for (int i = 1, max = strs.Length; i < max; i++)
				{
					string[] tmp = strs[i].Split(':');
					if (tmp.Length == 3 && tmp[2]=="1")
					{
						result.Add(new FileData()
						{
							filePath = tmp[0],
							fileMd5 = tmp[1],
						});
					}
				}
			}

			//设置文件类型
			for (int i =0; i<result.Count; ++i)
			{
				// The type comes from the first rule that matches, all ignoring case: a Databin
				// prefix, a LuaScripts prefix, a .dll suffix, or else Other; Lua entries are also
				// indexed in luaDic under the lower-cased path.
				string strTmp = result[i].filePath;
				//Databin文件
				if (strTmp.StartsWith("/Databin/", StringComparison.OrdinalIgnoreCase))
				{
					result[i].fileType = ResourcesVerifyFileType.DataBin;
				}
				//lua文件
				else if (strTmp.StartsWith("/LuaScripts/", StringComparison.OrdinalIgnoreCase))
				{
					result[i].fileType = ResourcesVerifyFileType.Lua;
					luaDic.Add(strTmp.ToLower(), result[i]);
				}
				//DLL
				else if (strTmp.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
				{
					result[i].fileType = ResourcesVerifyFileType.Dll;
				}
				//Other
				else
				{
					result[i].fileType = ResourcesVerifyFileType.Other;
				}
			}
			
			
			return ResourcesVerifyErrorType.None;
		}

		public static byte[] ReadFile(string path, ThreadLog threadLog)
		{
			byte[] buff = null;
			try
			{
				// Any read error is swallowed and returned as null, which
				// CompareResourcesVerifyFiles treats as an absent file.
				buff = File.ReadAllBytes(path);
			}
			catch (Exception)
			{
			}
			return buff;
		}

		public static byte[] ReadFileInStreamingAssets(string fileName , ThreadLog threadLog)
		{
			byte[] buffer = null;
			try
			{
				// Reads through the Android asset helper; any exception is swallowed and null is
				// returned.
				buffer = AndroidNativeHelper.Android_ReadFileInAssets(fileName);
			}
			catch(Exception)
			{
			}
			return buffer;
		}

		public static bool ParseResourcesVerify(byte[] buffer, ref string version, DictionaryView<string, string> fileDic, DictionaryView<string, string> firstFileDic = null)
		{
			string content = ParseResourcesVerifyToString(buffer);
			string[] strs = content.Split(';');
			if (strs == null || strs.Length < 1)
			{
				return false;
			}
           
			// fileDic keeps the first MD5 seen for each path; firstFileDic, when one is passed,
			// collects only the entries whose third field is 1.
			version = strs[0];
			for (int i = 1, max = strs.Length; i < max; i++)
			{
				string[] tmp = strs[i].Split(':');
				if (tmp.Length >= 2 && !fileDic.ContainsKey(tmp[0]))
				{
					fileDic.Add(tmp[0], tmp[1]);
				}
				if (firstFileDic != null && tmp.Length >= 3 && tmp[2] == "1")
				{
					if (!firstFileDic.ContainsKey(tmp[0]))
						firstFileDic.Add(tmp[0], tmp[1]);
				}
			}
			return true;
		}
	}
}
