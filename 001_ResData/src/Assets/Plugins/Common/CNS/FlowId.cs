/*
 * Integer IDs naming processing flows, grouped by range: small positive numbers for core work, 100
 * and up for bundle and resource loading, and 100001 for UI state.
 */
namespace Assets.Plugins.Common.CNS
{
    public static class FlowId
    {
        // common
        public const int All = -100000;
        /// <summary>
        /// These are const, so their values are copied into each compiled caller; changing one
        /// means rebuilding every user.
        /// </summary>
        public const int None = -1;
        public const int Event = 1;
        public const int NetworkSend = 2;
        public const int NetworkUnpack = 3;
        public const int NetworkProcess = 4;
        public const int Scheduler = 5;
        public const int Frame = 8;
        public const int UnloadUnusedAndGc = 9;

        // AssetBundle
        public const int Bundle = 100;
        public const int Resource = 101;

        public const int CollectBundleData = 151;
        public const int LoadBundle = 152;
        public const int LoadCompleted = 153;
        public const int LoadResource = 154;
        public const int InstantiateResource = 155;
        public const int CollectResourceData = 156;
        public const int SyncLoadBundle = 157;


        // UIState
        public const int UIState = 100001;
    }
}
