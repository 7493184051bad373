namespace Brivanix.Map
{
    /// <summary>
    /// A view object: its ObjectId is the id its messages and callbacks carry.
    /// </summary>
    public interface IAViewObject
    {
        ulong ObjectId { get; }
    }
}
