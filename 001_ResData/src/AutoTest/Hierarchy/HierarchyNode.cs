/*
 * Wraps one Transform from the dumped UI tree as a pooled INode. It identifies itself by a key
 * made of its root prefab name and object name, and reads button label text for content matching.
 * It performs a click in two phases: Excute shows the hand cursor at the node and listens for
 * CursorMoveComplete, and ExcuteEvent then hides the cursor and sends OnClick to the object
 * through UICamera.Notify. Uninitialize clears all per-transform state so the pool can reuse the
 * node.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AutoTest.Hierarchy
{
    class HierarchyNode : INode
    {
        public void Initialize(Transform node)
        {
            nodeTransform = node;
        }

        public void Uninitialize()
        {
            // Removes a pending click listener so that a node recycled before the cursor finishes
            // never clicks; the event map must still exist at this point.
            EventService.removeEventListener(EventEnum.CursorMoveComplete, ExcuteEvent);
            nodeTransform = null;
            // The cached prefab name belongs to the old transform, so it is reset for reuse.
            rootPrefabName = null;
            children.Clear();
        }

        #region Interface

        public string NodeContent(string type)
        {
            // Only the UIButton type name yields content; any other type, or a transform without a
            // UIButton, gives an empty string.
            if (type == Enum.GetName(typeof(EnumNodeType), EnumNodeType.UIButton))
            {
                var btn = nodeTransform.GetComponent<UIButton>();
                if (btn != null)
                {
                    return btn.TargetLabel.text;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// A disabled UIButton is invalid; an object without one is always valid.
        /// </summary>
        public bool IsValidNode()
        {
            var btn = nodeTransform.GetComponent<UIButton>();
            if (btn != null)
            {
                return btn.isEnabled;
            }
            return true;
        }

        public void Excute(string type)
        {
            var component = GetComponent(type);

            AVetor3 aVector3;
            aVector3.x = nodeTransform.position.x;
            aVector3.y = nodeTransform.position.y;
            aVector3.z = nodeTransform.position.z;
            // The listener is added before the cursor shows, so the tween's finish event reaches
            // this node.
            EventService.addEventListener(EventEnum.CursorMoveComplete, ExcuteEvent);
            EngineUI.UIService.ShowCursor(aVector3);
        }

        public void ExcuteEvent(EventArg arg)
        {
            EventService.removeEventListener(EventEnum.CursorMoveComplete, ExcuteEvent);
            EngineUI.UIService.HideCursor();

            // The click is sent only after the cursor animation has ended and the cursor is
            // hidden.
            UICamera.Notify(nodeTransform.gameObject, "OnClick", null);
        }

        public Component GetComponent(string type)
        {
            return nodeTransform.GetComponent(type);
        }

        public List<INode> GetChildren()
        {
            return children;
        }

        public void AddChild(INode node)
        {
            children.Add(node);
        }

        #endregion

        #region self

        /// <summary>
        /// Example: prefab name "Shop" and object "BuyBtn" give the key "Shop.BuyBtn".
        /// </summary>
        public string NodeKey
        {
            get
            {
                return RootPrefabName + "." + NodeName;
            }
        }

        public string NodeName
        {
            get
            {
                if (nodeTransform == null)
                {
                    return string.Empty;
                }

                return nodeTransform.name;
            }
        }

        string RootPrefabName
        {
            get
            {
                // Computed once per transform and cached; an empty result is not cached and is
                // computed again on the next read.
                if (!string.IsNullOrEmpty(rootPrefabName))
                {
                    return rootPrefabName;
                }

                if (nodeTransform==null)
                {
                    return string.Empty;
                }

                rootPrefabName = HierarchyTool.GetNodePrefabName(nodeTransform);
                return rootPrefabName;
            }
        }

        Transform nodeTransform;
        string rootPrefabName = null;
        List<INode> children = new List<INode>();

        #endregion
    }
}
