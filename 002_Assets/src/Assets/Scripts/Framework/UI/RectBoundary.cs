namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// An axis-aligned rectangle given by its edges, in the panel's local space (MixItemSV uses it
    /// for the visible window of a scroll view).
    /// </summary>
    public struct RectBoundary
    {
        public float MinX;
        public float MinY;
        public float MaxX;
        public float MaxY;

        public RectBoundary(float minX, float minY, float maxX, float maxY)
        {
            MinX = minX;
            MinY = minY;
            MaxX = maxX;
            MaxY = maxY;
        }
    }
}
