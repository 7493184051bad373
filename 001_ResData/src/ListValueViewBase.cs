/// <summary>
/// Keeps a size and version counter for derived list views, and Count returns the size.
/// </summary>
public abstract class ListValueViewBase
{
    protected const int DefaultCapacity = 4;

    protected int _size;
    protected int _version;

    protected ListValueViewBase()
    {
    }

    public int Count
    {
        get { return _size; }
    }
}
