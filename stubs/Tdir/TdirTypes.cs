// Stand-in for the BrivaNix (GCloud) Tdir server-list SDK: the settings of a query and the tree it answers with.
using System.Collections.Generic;

namespace BrivaNix
{
    public class TdirInitInfo : ApolloBufferBase
    {
        public string Url;
        public string OpenID;
        public bool EnableManualUpdate;
    }

    /// <summary>The nodes of one tree, categories and leaves, in the order the data lists them.</summary>
    public class TreeInfo
    {
        public int TreeId;
        public List<NodeWrapper> NodeList = new List<NodeWrapper>();
    }

    /// <summary>Every tree of the data, the answer to a query of all trees; the game makes no such query.</summary>
    public class TreeCollection
    {
    }

    public class NodeWrapper
    {
        private readonly TreeNodeBase m_Node;

        public NodeWrapper(TreeNodeBase node)
        {
            m_Node = node;
        }

        public TreeNodeBase GetNode()
        {
            return m_Node;
        }
    }

    /// <summary>The game's own values on a node.</summary>
    public class NodeCustomData
    {
        public int Attr1;
        public int Attr2;
        public string UserData = string.Empty;
    }

    /// <summary>A node of the tree; a category unless it is a LeafNode.</summary>
    public class TreeNodeBase
    {
        public int Id;
        public int ParentId;
        public string Name = string.Empty;
        public TreeNodeTag Tag;
        public NodeCustomData CustomData = new NodeCustomData();

        public virtual TreeNodeType NodeType { get { return TreeNodeType.Category; } }

        public bool IsCategory()
        {
            return NodeType == TreeNodeType.Category;
        }

        public bool IsLeaf()
        {
            return NodeType == TreeNodeType.Leaf;
        }
    }

    /// <summary>A server: its load flag, the address to connect to and the player's roles on it.</summary>
    public class LeafNode : TreeNodeBase
    {
        public TreeNodeFlag Flag;
        public string Url = string.Empty;
        public TDirRoleCollection RoleCollection = new TDirRoleCollection();

        public override TreeNodeType NodeType { get { return TreeNodeType.Leaf; } }
    }

    public class TDirRoleCollection
    {
        public List<TDirRoleInfo> RoleInfos = new List<TDirRoleInfo>();
    }

    public class TDirRoleInfo
    {
        public int LeafId;
        public ulong RoleId;
        public ulong LastLoginTime;
        public string RoleName = string.Empty;
        public int RoleLevel;
        public string UserData;
        public string OpenId = string.Empty;
    }
}
