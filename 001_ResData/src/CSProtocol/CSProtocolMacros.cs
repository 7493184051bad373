namespace CSProtocol {
	public partial class CSProtocolMacros
	{
	}
}
