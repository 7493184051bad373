/// <summary>
/// Scroll effects for the virtual view, with None as 0.
/// </summary>
public enum PsdLayerVirtualViewScrollEffect
{
    None,
    MomentumAndSpring,
    Magnet
}
