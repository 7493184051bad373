/*
 * Plain value that holds one tab's display names, integer ID and disabled flag.
 */
using GameClient;
using UnityEngine;

namespace Assets.Scripts.Framework.UI.NGUIExtend
{
	public struct TabGroupTabData
	{
		public string Name;
		public string EngName;
		public int ID;
		public bool IsDisable;
	}
}
