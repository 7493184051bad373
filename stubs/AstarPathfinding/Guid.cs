// Stands in for A* Pathfinding: its own 128-bit identifier, made here from a System.Guid.
namespace Pathfinding.Util
{
    public struct Guid
    {
        private System.Guid m_Value;

        public static Guid NewGuid()
        {
            Guid guid;
            guid.m_Value = System.Guid.NewGuid();
            return guid;
        }

        public override string ToString() { return m_Value.ToString("N"); }
    }
}
