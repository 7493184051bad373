/*
 * Lazily created shared holder for the latest AutoTestInfo, which AutoTestService sets on each
 * step and clears on stop.
 */
namespace AutoTest.Data
{
    public class RuntimeData
    {
        public AutoTestInfo TestInfo;

        private static RuntimeData self;
        public static RuntimeData Self
        {
            get
            {
                if (self == null)
                {
                    self = new RuntimeData();
                }
                return self;
            }
        }
    }
}
