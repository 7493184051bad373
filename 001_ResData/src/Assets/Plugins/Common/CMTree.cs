/*
 * Ordered tree whose top-level nodes are children of a hidden dummy root, so they have a non-null
 * Parent and the dummy root itself is never returned by enumeration. Nodes removed by Delete or
 * Clear are reset and kept on an idle stack that Add and Insert reuse. The preorder and postorder
 * enumerators are structs that run on a stack shared by the whole tree, so requesting another
 * enumerator, including through Find, clears that stack and breaks any traversal still in
 * progress.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Plugins.Common
{
    public class CMTree<T>
    {
        public class Node
        {
            public Node Parent;
            public T Value;
            public CMList<Node> Child = new CMList<Node>(8, 0);

            public int ChildCout
            {
                // Returns 0 if the child list is null rather than throwing.
                get { return Child == null ? 0 : Child.Count; }
            }

            public Node this[int i]
            {
                get
                {
                    // An out-of-range index yields null instead of an exception.
                    return (Child == null || i < 0 || i >= Child.Count) ? null : (Node)Child[i];
                }
            }
        }

        public struct PreorderEnumerator : IEnumerator
        {
            readonly Stack<object> _nodes;
            Node _currentNode;

            public PreorderEnumerator(Stack<object> nodes, Node startNode)
            {
                _nodes = nodes;
                // A start node without a parent is treated as the dummy root: its children are
                // pushed in reverse so the first child is popped first, and the node itself is not
                // yielded. Any other start node is pushed itself, so it and its subtree are
                // visited.
                if (startNode.Parent == null)
                {
                    for (int i = startNode.Child.Count - 1; i >= 0; i--)
                    {
                        _nodes.Push(startNode.Child[i]);
                    }
                }
                else
                {
                    _nodes.Push(startNode);
                }

                _currentNode = null;
            }
            public object Current
            {
                get { return _currentNode; }
            }

            public Node CurrentNode
            {
                get { return this._currentNode; }
            }

            public bool MoveNext()
            {
                // Pushing children in reverse sends the leftmost child out next; for A with
                // children B and C, where B has child D, the order is A, B, D, C.
                _currentNode = _nodes.Count > 0 ? (Node)_nodes.Pop() : null;
                if (_currentNode != null)
                {
                    for (int i = _currentNode.Child.Count - 1; i >= 0; i--)
                    {
                        _nodes.Push(_currentNode.Child[i]);
                    }
                }

                // Returns false once the stack is empty, leaving Current null.
                return _currentNode != null;
            }

            public void Reset()
            {
                // Reset only logs an error and leaves the enumerator's state unchanged.
                Debug.LogError("CMTree.PreorderEnumerator.Reset : not implement");
            }
        }

        public struct PostorderEnumerator : IEnumerator
        {
            private readonly Stack<object> _nodes;
            private Node _currentNode;

            public PostorderEnumerator(Stack<object> nodes, Node startNode)
            {
                _nodes = nodes;
                if (startNode.Parent == null)
                {
                    for (int i = startNode.Child.Count - 1; i >= 0; i--)
                    {
                        _nodes.Push(startNode.Child[i]);
                    }
                }
                else
                {
                    _nodes.Push(startNode);
                }

                _currentNode = null;
            }

            public object Current
            {
                get { return _currentNode; }
            }

            public Node CurrentNode
            {
                get { return this._currentNode; }
            }

            public bool MoveNext()
            {
                var n = _nodes.Count > 0 ? (Node)_nodes.Peek() : null;
                if (n != null)
                {
                    // A node is yielded only after its last child was the node yielded just before
                    // it; otherwise its children are pushed and the method recurses. For A with
                    // children B and C it yields B, then C, then A, which matches C and so is
                    // popped.
                    if (n.Child.Count > 0 && n.Child[n.Child.Count - 1] != _currentNode)
                    {
                        for (int i = n.Child.Count - 1; i >= 0; i--)
                        {
                            _nodes.Push(n.Child[i]);
                        }

                        // Recursion depth grows with the depth of the tree below the node being
                        // expanded.
                        return this.MoveNext();
                    }
                    _nodes.Pop();
                }

                _currentNode = n;
                return _currentNode != null;
            }

            public void Reset()
            {
                Debug.LogError("CMTree.PostorderEnumerator.Reset : not implement");
            }
        }

        /// <summary>
        /// Recycled nodes waiting for reuse by GetNode.
        /// </summary>
        private readonly Stack<object> _idleNode = new Stack<object>();
        private readonly Node _dummyRoot = new Node();
        /// <summary>
        /// The single stack shared by every enumerator this tree creates.
        /// </summary>
        private readonly Stack<object> _tempNode = new Stack<object>();

        public Node DummyRoot
        {
            get { return _dummyRoot; }
        }

        public Node FirstNode
        {
            get
            {
                return _dummyRoot.Child.Count > 0 ? (Node)_dummyRoot.Child[0] : null;
            }
        }

        public Node Add(T value, Node parent = null)
        {
            // Omitting the parent attaches the node to the dummy root, making it top-level; it is
            // appended after any existing children.
            if (parent == null)
            {
                parent = _dummyRoot;
            }
            Node n = GetNode();
            n.Parent = parent;
            n.Value = value;
            parent.Child.Add(n);

            return n;
        }

        /// <summary>
        /// 在某节点前插入一个节点
        /// </summary>
        /// <param name="value">待插入的值</param>
        /// <param name="position">插入到某节点前</param>
        public Node Insert(T value, Node position)
        {
            // Returns null, inserting nothing, when position is null, has no parent (the dummy
            // root or a released node), or is not among its parent's children.
            if (position == null)
            {
                return null;
            }

            Node parentNode = position.Parent;
            if (parentNode == null)
            {
                return null;
            }

            int index = parentNode.Child.IndexOf(position);
            if (index == -1)
            {
                return null;
            }

            Node n = GetNode();
            n.Parent = parentNode;
            n.Value = value;
            // Inserting at position's index shifts position one place right, so the new node lands
            // directly before it.
            parentNode.Child.Insert(index, n);
            return n;
        }

        public void Delete(Node node)
        {
            if (node == null)
            {
                return;
            }
            // Descendants are deleted recursively, last child first, so every node in the subtree
            // is returned to the idle stack.
            while (node.Child.Count > 0)
            {
                Delete((Node)node.Child[node.Child.Count - 1]);
            }

            node.Parent.Child.Remove(node);
            ReleaseNode(node);
        }

        /// <summary>
        /// 清除树结构，然后重新使用
        /// </summary>
        public void Clear()
        {
            // Deletes top-level nodes from the end; the dummy root itself stays, so the tree can
            // be filled again.
            while (_dummyRoot.Child.Count > 0)
            {
                Delete((Node)_dummyRoot.Child[_dummyRoot.Child.Count - 1]);
            }
        }

        public bool IsEmpty
        {
            get { return _dummyRoot.Child.Count == 0; }
        }

        public PreorderEnumerator GetPreorderEnumerator(Node startNode = null)
        {
            // Clearing the shared stack here is what invalidates any enumerator obtained earlier.
            _tempNode.Clear();
            return new PreorderEnumerator(_tempNode, startNode == null ? _dummyRoot : startNode);
        }

        public PostorderEnumerator GetPostorderEnumerator(Node startNode = null)
        {
            _tempNode.Clear();
            return new PostorderEnumerator(_tempNode, startNode == null ? _dummyRoot : startNode);
        }

        /// <summary>
        /// Without a comparer, EqualityComparer&lt;T&gt;.Default is used; the first match in
        /// preorder is returned, or null if none.
        /// </summary>
        public Node Find(T value, IEqualityComparer<T> equalityComparer = null)
        {
            if (equalityComparer == null)
            {
                equalityComparer = EqualityComparer<T>.Default;
            }
            PreorderEnumerator enumerator = this.GetPreorderEnumerator();
            while (enumerator.MoveNext())
            {
                Node node = (Node)enumerator.Current;
                if (node == null)
                {
                    continue;
                }
                if (equalityComparer.Equals(node.Value, value))
                {
                    return (node);
                }
            }
            return null;
        }

        Node GetNode()
        {
            // Reuses an idle node when one exists, otherwise allocates a new one.
            return _idleNode.Count == 0 ? new Node() : (Node)_idleNode.Pop();
        }

        void ReleaseNode(Node node)
        {
            // Clearing the parent, children and value means a reused node carries nothing over,
            // and the old value is no longer referenced by the tree.
            node.Parent = null;
            node.Child.Clear();
            node.Value = default(T);
            _idleNode.Push(node);
        }
    }
}
