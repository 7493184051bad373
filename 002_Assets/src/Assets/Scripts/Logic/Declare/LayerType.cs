namespace Assets.Scripts.Logic.Declare
{
    /// <summary>
    /// Layers that Lua-facing ray casts use. LT_CLICK is the ground that is clicked and walked on: the Road layer
    /// (LayerIndex.Road), the ground that shadows are cast onto and that hall scenes put their road under.
    /// </summary>
    public enum LayerType
    {
        LT_CLICK = LayerIndex.Road,
    }
}
