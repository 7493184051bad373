namespace AGE
{
    // 修改目标变换的持续事件; the built files name only the type (TempData.evt).
    public class ModifyTransform : DurationEvent
    {
    }
}
