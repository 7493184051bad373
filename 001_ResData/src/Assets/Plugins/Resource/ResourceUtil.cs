/*
 * Static path helpers for editor-time loading. RelocateAGEPathEditor redirects logic paths under
 * Actions/ to an XML file under the international build root when the current region is not China,
 * and returns the input unchanged when that file does not exist.
 */
using System;
using System.IO;
using UnityEngine;

using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Plugins.Resource.WeakRef;

namespace Assets.Plugins.Resource
{
	public static class ResourceUtil
    {
		private static char[] slashArray = { '/', '\\' };

		public static string RelocateAGEPathEditor(string logicPath, out bool relocated)
		{
			relocated = false;
			// The prefix test ignores case, but the region name must match exactly. For example,
			// Actions/Hero/Skill1 becomes root/AGE/Hero/Skill1.xml, where root is the
			// international build root, and relocated is set only if that file exists.
			if (logicPath.StartsWith("Actions/", StringComparison.OrdinalIgnoreCase) && !VersionInfo.CurrentRegion().Equals("China", StringComparison.Ordinal))
			{
				string tryPath = FileManager.GetInternationBuildRootEditor() + "/AGE/" + logicPath.Substring("Actions/".Length) + ".xml";
				if (!File.Exists(tryPath))
					return logicPath;

				relocated = true;
				return tryPath;
			}
			return logicPath;
		}

        public static string GetEditorLoadPath(string logicPath)
        {
            return logicPath;
        }

		private static bool checkHasFile(string dir, string fileName, bool checkDirExist = true)
		{
			if(checkDirExist && !Directory.Exists(dir))
				return false;

			string[] allFile = Directory.GetFiles(dir, "*", SearchOption.TopDirectoryOnly);//获取目录中的所有文件名
			int dotIndex = -1, slashIndex = -1;
			for (int i = 0; i < allFile.Length; i++)
			{
				if (allFile[i].EndsWith(".meta", StringComparison.OrdinalIgnoreCase))
					continue;

				dotIndex = allFile[i].LastIndexOf('.');
				if(dotIndex == -1)
					continue;;

				slashIndex = allFile[i].LastIndexOfAny(slashArray); 
				if(slashIndex == -1)
					continue;

				if(fileName.Length != (dotIndex-slashIndex-1))
					continue;

				if (string.Compare(allFile[i], slashIndex + 1, fileName, 0, fileName.Length, 
					StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
			}
			return false;
		}
    }
}
