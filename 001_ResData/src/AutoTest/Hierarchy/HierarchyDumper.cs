/*
 * Snapshots the active UI tree under the object named UIRoot into a tree of pooled INode objects,
 * and searches that snapshot for the node an operation targets. DumpHierachy builds the tree from
 * NodeFactory nodes. DisposeDumpHierachy returns every node to the pool and also drops the
 * singleton, so the next Instance access starts a fresh dumper. AutoTestService disposes and
 * re-dumps before a step whose parser has not yet found its node, and parsers query the result
 * through GetHierarchyNode.
 */
using System;
using UnityEngine;

namespace AutoTest.Hierarchy
{
    class HierarchyDumper
    {
        private static HierarchyDumper instance = null;
        public static HierarchyDumper Instance{
            get
            {
                if (instance == null)
                {
                    instance = new HierarchyDumper();
                }

                return instance;
            }
        }


        //根节点
        private INode rootNode = null;

        /// <summary>
        /// Pool teardown comes after disposal because disposal enqueues the nodes into the pool
        /// that NodeFactory.Destroy then drops.
        /// </summary>
        public void Uninitialize()
        {
            DisposeDumpHierachy();
            AutoTest.Hierarchy.NodeFactory.Destroy();
        }

        public void DisposeDumpHierachy()
        {
            DisposeDumpHierachyImpl(rootNode);
            rootNode = null;

            instance = null;
        }

        /// <summary>
        /// Works post-order: children are returned before their parent because returning a node
        /// clears its child list.
        /// </summary>
        private void DisposeDumpHierachyImpl(INode node)
        {
            if (node == null)
            {
                return;
            }
            var childrenList = node.GetChildren();
            for (int i = 0; i < childrenList.Count; i++)
            {
                DisposeDumpHierachyImpl(childrenList[i]);
            }

            //回收节点
            NodeFactory.ReturnNode(node);
        }

        public bool DumpHierachy()
        {
            var uiRoot = GameObject.Find(AutoTest.Define.UIRootName);
            if (uiRoot)
            {
                rootNode = DumpHierachyImpl(uiRoot.transform, true);
            }
            else
            {
                LogTool.Log("需要找到名为UIRoot的根节点");
            }

            // Converts the Unity object to bool, true only when UIRoot was found; otherwise
            // rootNode keeps its previous value, which is null after a dispose.
            return uiRoot;
        }

        /// <summary>
        /// Keeps a child only when its activeInHierarchy equals onlyActiveNode; with true, inactive
        /// children and all their descendants are left out, while the transform passed in is kept
        /// whatever its state.
        /// </summary>
        private INode DumpHierachyImpl(Transform parent, bool onlyActiveNode)
        {
            //获取转储后的节点
            var rootNode = NodeFactory.TakeNode();
            //初始化节点数据
            rootNode.Initialize(parent);

            foreach (Transform child in parent)
            {
                if (child.gameObject.activeInHierarchy == onlyActiveNode)
                {
                    rootNode.AddChild(DumpHierachyImpl(child, onlyActiveNode));
                }
            }

            return rootNode;
        }

        public INode GetHierarchyNode(Data.OperationNode operationNode, string param = "")
        {
            return GetHierarchyNodeImpl(rootNode, operationNode, param);
        }

        /// <summary>
        /// Searches depth-first, parent before children, and returns the first match. To match, the
        /// node key must equal the operation's NodeKey, the node must carry a component of the
        /// operation's Type, and a non-empty param must equal the node's content text. Example:
        /// param "OK" matches only a node whose NodeContent is "OK"; for types other than UIButton,
        /// NodeContent is empty, so a non-empty param never matches them.
        /// </summary>
        private INode GetHierarchyNodeImpl(INode node, Data.OperationNode operationNode, string param = "")
        {
            if (node == null)
            {
                return null;
            }

            if (node.NodeKey == operationNode.NodeKey)
            {
                if (node.GetComponent(operationNode.Type))
                {
                    if (string.IsNullOrEmpty(param))
                    {
                        return node;
                    }

                    string cont = node.NodeContent(operationNode.Type);
                    if (string.Compare(cont, param) == 0)
                    {
                        return node;
                    }
                }
            }

            var childrenList = node.GetChildren();
            for (int i = 0; i < childrenList.Count; i++)
			{
                var childNode= GetHierarchyNodeImpl(childrenList[i], operationNode, param);
                if (childNode != null)
                {
                    return childNode;
                }
			}

            return null;
        }

        //只显示激活的层级节点信息
        public void DebugHierachy(INode rootNode)
        {
            // The text is built into a local string only.
            string log=string.Empty;
            DebugHierachyImpl(rootNode, ref log, 0);
        }

        /// <summary>
        /// Indents two spaces per level: the root at 0, its children at 2 and grandchildren at 4.
        /// </summary>
        private void DebugHierachyImpl(INode node, ref string log, int layerIndex)
        {
            //添加间隔子节点名
            string interval = new string(' ', layerIndex);
            log += interval + node.NodeName + "\n";

            var children = node.GetChildren();
            for (int i = 0; i < children.Count; i++)
            {
                DebugHierachyImpl(children[i], ref log, layerIndex + 2);
            }
        }
    }
}
