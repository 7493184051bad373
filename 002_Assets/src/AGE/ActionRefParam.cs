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

		public ActionRefParam()
		{
		}
	}
}
