/*
 * Groups the auto-test enums for event kinds, node types, operation parser kinds, message results
 * and parser status.
 */
namespace AutoTest
{


    /// <summary>
    /// Values are implicit, so inserting or reordering members renumbers every member after that
    /// point.
    /// </summary>
    public enum EventEnum
    {
        CursorMoveComplete, //鼠标移动到正确位置
        HideHandCurse, //隐藏手
        RunOnceTime, //每个点都运行一次
        FirstEnterHall,
        AllParserComplete, //消息链完全解析完毕
        BEGIN_TEST_CASE, //一个测试用例开始
        END_TEST_CASE, //一个测试用例完成
    }

    public enum EnumNodeType
    {
        UIButton,
        UIEventTrigger
    }

    public enum EnumOperationUnitType
    {
        // 可穷举的点击
        CertainOperationParser,
        //不继续增长的点击
        UnCertainOperationParser,
        //直接点击某个目标
        TargetOperationParser,
    }

    public enum EnumMessageResultType
    {
        /// <summary>
        /// Numbering starts at 1, so a default-initialized value of 0 matches neither Confirm nor
        /// Cancel.
        /// </summary>
        Confirm = 1,
        Cancel = 2
    }

    public enum ParserStatus
    {
        /// <summary>
        /// This enum is also numbered from 1, so a default ParserStatus of 0 equals none of these
        /// members.
        /// </summary>
        Wait = 1,
        Normal = 2,
        Complete = 3
    }
}
