using XLua;

/// <summary>
/// XLua's Hotfix attribute lets Lua scripts replace this class's methods at runtime once hotfix
/// code injection is enabled.
/// </summary>
[Hotfix]
public class IPAddressIntResult
{
    public bool result;

    public int intIPAddress;
}

[Hotfix]
public class ParseInt32Result
{
    public bool suc;

    public int intResult;
}

[Hotfix]
public class StringSplitResult
{
    public bool suc;

    public string[] splitResult;
}

[Hotfix]
public class AnimationStateResult
{
    public string name;

    public float time;

    public float speed;
}
