/*
 * Declares shared pathfinding types: collider shapes, heuristic optimization modes and ray
 * directions as enums, and delegates that visit graph nodes. Interfaces cover iterating navmesh
 * nodes, updating graph areas and objects that are notified on entering a pool. Further namespaces
 * add a single zip option and two voxel structs that hold contour vertices and mesh vertices with
 * triangle indices.
 */
namespace Pathfinding
{
    public enum ColliderType
    {
        Sphere = 0,
        Capsule = 1,
        Ray = 2
    }

    public delegate void GraphNodeDelegate(GraphNode node);

    /// <summary>
    /// Unlike GraphNodeDelegate, this visitor returns a bool, which is the delegate type
    /// INavmesh.GetNodes takes.
    /// </summary>
    public delegate bool GraphNodeDelegateCancelable(GraphNode node);

    public enum HeuristicOptimizationMode
    {
        None = 0,
        Random = 1,
        RandomSpreadOut = 2,
        Custom = 3
    }

    public interface INavmesh
    {
        void GetNodes(GraphNodeDelegateCancelable del);
    }

    public interface IUpdatableGraph
    {
        void UpdateArea(GraphUpdateObject o);
        void UpdateAreaInit(GraphUpdateObject o);
        /// <summary>
        /// Returns a GraphUpdateThreading value for the given update object.
        /// </summary>
        GraphUpdateThreading CanUpdateAsync(GraphUpdateObject o);
    }

    public enum RayDirection
    {
        Up = 0,
        Down = 1,
        Both = 2
    }
}

namespace Pathfinding.Serialization.Zip
{
    public enum ZipOption
    {
        Always = 0
    }
}

namespace Pathfinding.Util
{
    public interface IAstarPooledObject
    {
        void OnEnterPool();
    }
}

namespace Pathfinding.Voxels
{
    /// <summary>
    /// nverts holds a vertex count separately from the verts and rverts arrays.
    /// </summary>
    public struct VoxelContour
    {
        public int nverts;
        public int[] verts;
        public int[] rverts;
        public int reg;
        public int area;
    }

    public struct VoxelMesh
    {
        public VInt3[] verts;
        public int[] tris;
    }
}
