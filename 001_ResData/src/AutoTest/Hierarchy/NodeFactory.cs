/*
 * Static pool of INode objects for hierarchy snapshots: TakeNode reuses a returned node or creates
 * a HierarchyNode, ReturnNode uninitializes a node and queues it, and Destroy empties and drops
 * the pool.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AutoTest.Hierarchy
{
    class NodeFactory
    {
        static Queue<INode> nodeQueue = new Queue<INode>();

        public static INode TakeNode()
        {
            // Destroy drops the pool when the service stops; a restarted service starts a new one.
            if (nodeQueue == null)
            {
                nodeQueue = new Queue<INode>();
            }
            if (nodeQueue.Count < 1)
            {
                nodeQueue.Enqueue(new HierarchyNode());
            }

            return nodeQueue.Dequeue();
        }

        /// <summary>
        /// Needs the pool to exist, so every node must be returned before Destroy.
        /// </summary>
        public static void ReturnNode(INode node)
        {
            node.Uninitialize();
            nodeQueue.Enqueue(node);
        }

        public static void Destroy()
        {
            if (nodeQueue != null)
            {
                nodeQueue.Clear();
            }
            nodeQueue = null;
        }

        /// <summary>
        /// Reports zero once the pool has been destroyed.
        /// </summary>
        public static int GetCount()
        {
            if (nodeQueue != null)
            {
                return nodeQueue.Count;
            }

            return 0;
        }
    }
}
