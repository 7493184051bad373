/*
 * Shared constants: the 0.8 s step interval, the hierarchy indent width, and the UI root and
 * cursor resource names.
 */
using UnityEngine;


namespace AutoTest
{
    public class Define
    {
        public const float TEST_INTERVAL = 0.8f;

        public const float FoldSpace = 14f;//层级缩进单位

        //UI资源配置
        public const string UIRootName = "UIRoot";
        public const string CursorPath = "UIHandClick";
        public const string CursorTransName = "parent";
    }
}
