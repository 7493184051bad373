using System.Collections.Generic;

namespace AGE
{
	public class ActionRefParam
	{
		public const string S_IsComboAttack = "S_IsComboAttack";

		public const string S_BattleCommandContext = "S_BattleCommandContext";

		public const string S_BattleProxy = "S_BattleProxy";

		public const string S_SceneRes = "S_SceneRes";

		/// <summary>
		/// EventServiceTick looks this key up by a literal string, so changing the value breaks
		/// that lookup.
		/// </summary>
		public const string S_ParentActionInstanceID = "S_ParentActionInstanceID";

		public const string Effect_SceneEffectData = "Effect_SceneEffectData";

		// An action's named parameters, keyed by the names above or by the names in the action file.
		private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

		public ActionRefParam()
		{
		}

		/// <summary>
		/// Null when the parameter was never set.
		/// </summary>
		public object GetRefParamValue(string name)
		{
			object value;
			return m_values.TryGetValue(name, out value) ? value : null;
		}

		public void SetRefParamValue(string name, object value)
		{
			m_values[name] = value;
		}

		public void CopyFrom(ActionRefParam src)
		{
			m_values.Clear();
			foreach (KeyValuePair<string, object> kv in src.m_values)
			{
				m_values.Add(kv.Key, kv.Value);
			}
		}

		public void Clear()
		{
			m_values.Clear();
		}
	}
}
