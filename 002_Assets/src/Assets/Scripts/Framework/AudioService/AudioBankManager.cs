/*
 * Reference-counts sound banks by name, ignoring case. The first LoadBank for a name loads the
 * bank into AkSoundEngine and stores its ID, and later loads only raise the count. UnloadBank
 * lowers the count and unloads the bank from the engine when the count reaches zero. UnloadAllBank
 * unloads every bank whatever its count.
 */
using Assets.Plugins.Common;

using System;

namespace Assets.Scripts.Framework.AudioService
{
	public class AudioBankManager
	{
		/// <summary>
		/// Because this is a struct, entries are copied out, changed and written back to the list.
		/// </summary>
		private struct Data
		{
			public string Name;

			public uint ID;

			public int RefCount;
		}

		private readonly CMList<Data> _datas;

		public AudioBankManager()
		{
			_datas = new CMList<Data>(8, 0);
		}

		public bool LoadBank(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return false;
			}

			var index = FindData(name);
			if (index != -1)
			{
				var d = _datas[index];
				d.RefCount++;
				_datas[index] = d;
				return true;
			}

			var data = new Data
			{
				Name = name,
				RefCount = 1
			};
			// The engine fills in the ID; on failure nothing is stored and the caller gets false.
			var r = AkSoundEngine.LoadBank(data.Name, -1, out data.ID);
			if (r != AKRESULT.AK_Success)
			{
				Log.LogE("AudioBankManager.LoadBank : failed to load bank - {0},{1}", data.Name, r);
				return false;
			}

			_datas.Add(data);
			return true;
		}

		public void UnloadBank(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return;
			}

			var index = FindData(name);
			if (index == -1)
			{
				Log.LogE("AudioBankManager.UnloadBank : not found bank - {0}", name);
				return;
			}
			var d = _datas[index];
			d.RefCount--;
			// Example: a bank loaded twice is left with a count of 1 after the first unload, and
			// the second unload removes it from the engine and the list.
			if (d.RefCount <= 0)
			{
				AkSoundEngine.UnloadBank(d.ID, IntPtr.Zero, null, null);
				_datas.RemoveAt(index);
				return;
			}
			_datas[index] = d;
		}

		public void UnloadAllBank()
		{
			for (var i = 0; i < _datas.Count; i++)
			{
				var d = _datas[i];
				AkSoundEngine.UnloadBank(d.ID, IntPtr.Zero, null, null);
			}
			_datas.Clear();
		}

		private int FindData(string name)
		{
			for (var i = 0; i < _datas.Count; i++)
			{
				// A bank loaded as "UI" and later asked for as "ui" resolves to the same entry.
				if (string.Equals(name, _datas[i].Name, StringComparison.OrdinalIgnoreCase))
				{
					return i;
				}
			}
			return -1;
		}
	}
}
