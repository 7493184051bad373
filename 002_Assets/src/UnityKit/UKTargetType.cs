namespace UnityKit
{
	/// <summary>
	/// The kind of view a UKTarget or UKCallbackTarget names, as AViewManager switches on the callbacks' targetType:
	/// the views in the order of UKPageMethod_addView's slots, from Label = 3.
	/// </summary>
	public enum UKTargetType
	{
		Scene = 0,
		Page = 1,
		Label = 3,
		Button = 4,
		ImageView = 5,
		LoadingView = 6,
		MapView = 7,
		TableView = 8,
		TextBox = 9,
		CheckBox = 10,
		ViewGroup = 11,
	}
}
