/*
 * Builds a path by appending the path's last '/'-separated segment to itself.
 */
using System;
using Config.Config;
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Scripts.Logic;

public static class NpcEditorHelper
{
	/// <summary>
	/// For example "Npc/Guard" gives "Npc/Guard/Guard", and a trailing slash in "a/" gives "a//".
	/// </summary>
	public static string GetRealActorInfoPath ( string path )
	{
		string s = path;
		string[] names = path.Split('/');

		if (names != null && names.Length > 0)
		{
			s += "/";
			s += names[names.Length - 1];
		}

		return s;
	}
}
