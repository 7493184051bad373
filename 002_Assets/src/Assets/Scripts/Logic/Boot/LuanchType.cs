namespace Assets.Scripts.Logic.Boot
{
    /// <summary>Which launch screen Boot.LuanchData selects; any other value shows the first one.</summary>
    public enum LuanchType
    {
        Luanch_DaZiBao = 0,
        Luanch_Oppo = 1,
        Luanch_Vivo = 2,
    }
}
