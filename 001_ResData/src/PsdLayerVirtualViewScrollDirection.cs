/// <summary>
/// Scroll direction for the virtual view; Vertical is 1, leaving 0 unnamed.
/// </summary>
public enum PsdLayerVirtualViewScrollDirection
{
    Vertical = 1
}
