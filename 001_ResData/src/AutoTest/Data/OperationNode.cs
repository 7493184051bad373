namespace AutoTest.Data
{
    /// <summary>
    /// One recorded step: the node to find, by HierarchyNode's key "Prefab.Node", and the
    /// component type name (an EnumNodeType name) to operate on it.
    /// </summary>
    public class OperationNode
    {
        public string NodeKey;
        public string Type;
    }
}
