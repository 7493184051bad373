using UnityEngine;

namespace AutoTest
{
    public class HierarchyTool
    {
        /// <summary>
        /// The name of the UI prefab a node belongs to: its ancestor (or itself) lying directly
        /// under UIRoot, without the "(Clone)" Instantiate adds. A node outside UIRoot gives its
        /// root's name, and UIRoot itself its own name.
        /// </summary>
        public static string GetNodePrefabName(Transform node)
        {
            Transform prefab = node;
            while (prefab.parent != null && prefab.parent.name != Define.UIRootName)
            {
                prefab = prefab.parent;
            }

            return prefab.name.Replace("(Clone)", string.Empty);
        }
    }
}
