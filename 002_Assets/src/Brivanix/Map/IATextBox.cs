namespace Brivanix.Map
{
    /// <summary>
    /// A text box (ATextBox), added to a page or a group.
    /// </summary>
    public interface IATextBox : IAViewObject
    {
    }
}
