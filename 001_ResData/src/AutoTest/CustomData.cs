/*
 * Holds three display labels for operation unit types, and a plain three-float vector for passing
 * positions.
 */
namespace AutoTest
{
    public class CustomData
    {
        public static string[] OperationUnitTypeDes = { "一次性操作", "循环操作", "执行指定操作" };
    }

    public struct AVetor3
    {
        public AVetor3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float x;
        public float y;
        public float z;
    }

}
