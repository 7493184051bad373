// Stand-in for the BrivaNix (GCloud) Tdir server-list SDK: the client. It reads the server tree from a data file (JSON)
// instead of asking a Tdir server. The file is the one TdirInitInfo.Url names when that is a file:// address or a path
// to a file; for any other address it is StreamingAssets/Tdir/ServerList.json. The file holds
//   {"trees": [{"id": 1, "nodes": [{"id": 10, "parent": 0, "name": "..."},                       (a category)
//       {"id": 11, "parent": 10, "name": "...", "url": "tcp://host:port", "flag": "Fine",      (a leaf: it has a url)
//        "tags": ["New"], "attr1": 0, "attr2": 0, "userData": "",
//        "roles": [{"openId": "...", "roleId": 1, "roleName": "...", "roleLevel": 1, "lastLoginTime": 0}]}]}]}
// A leaf lists only the roles of the OpenID given to Initialize. Answers to queries come out of Update.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using LitJson;
using UnityEngine;

namespace BrivaNix
{
    internal sealed class Tdir : ITdir
    {
        /// <summary>
        /// Nothing in this stub raises QueryAllEvent, while the SDK raises it with the answer to a
        /// query of all trees.
        /// </summary>
        public event QueryAllHandler QueryAllEvent;
        public event QueryTreeHandler QueryTreeEvent;
        public event QueryLeafHandler QueryLeafEvent;

        private readonly Queue<Action> m_Answers = new Queue<Action>();
        private JsonData m_Data;
        private string m_OpenId;

        public bool Initialize(TdirInitInfo initInfo)
        {
            m_Data = null;
            if (initInfo == null || string.IsNullOrEmpty(initInfo.Url))
            {
                Debug.LogError("Tdir: no address");
                return false;
            }
            string path = DataPath(initInfo.Url);
            try
            {
                m_Data = JsonMapper.ToObject(File.ReadAllText(path));
            }
            catch (Exception e)
            {
                Debug.LogError("Tdir: cannot read " + path + ": " + e.Message);
                return false;
            }
            m_OpenId = initInfo.OpenID ?? string.Empty;
            return true;
        }

        /// <summary>
        /// In this stub, this only tells whether Initialize last read the data file. A later
        /// Initialize that fails makes it false again, because Initialize clears the data first.
        /// Unlike in the SDK, no server connection stands behind it.
        /// </summary>
        public bool IsConnected()
        {
            return m_Data != null;
        }

        public int QueryTree(int treeId)
        {
            if (m_Data == null) return 1;
            JsonData tree = FindTree(treeId);
            if (tree == null)
            {
                m_Answers.Enqueue(() => { if (QueryTreeEvent != null) QueryTreeEvent(new Result(2, "no tree " + treeId), null); });
                return 0;
            }
            TreeInfo info = new TreeInfo();
            info.TreeId = treeId;
            JsonData nodes = tree["nodes"];
            for (int i = 0; i < nodes.Count; i++)
            {
                info.NodeList.Add(new NodeWrapper(ToNode(nodes[i])));
            }
            m_Answers.Enqueue(() => { if (QueryTreeEvent != null) QueryTreeEvent(new Result(0, string.Empty), info); });
            return 0;
        }

        public int QueryLeaf(int treeId, int leafId)
        {
            if (m_Data == null) return 1;
            JsonData tree = FindTree(treeId);
            NodeWrapper found = null;
            if (tree != null)
            {
                JsonData nodes = tree["nodes"];
                for (int i = 0; i < nodes.Count && found == null; i++)
                {
                    if ((int)nodes[i]["id"] == leafId && Has(nodes[i], "url")) found = new NodeWrapper(ToNode(nodes[i]));
                }
            }
            Result result = found != null ? new Result(0, string.Empty) : new Result(2, "no leaf " + leafId + " in tree " + treeId);
            m_Answers.Enqueue(() => { if (QueryLeafEvent != null) QueryLeafEvent(result, found); });
            return 0;
        }

        /// <summary>Delivers the answers of the queries made since the last call.</summary>
        public void Update()
        {
            while (m_Answers.Count > 0)
            {
                m_Answers.Dequeue()();
            }
        }

        private static string DataPath(string url)
        {
            if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                return new Uri(url).LocalPath;
            }
            if (File.Exists(url))
            {
                return url;
            }
            return Path.Combine(Application.streamingAssetsPath, "Tdir", "ServerList.json");
        }

        private JsonData FindTree(int treeId)
        {
            JsonData trees = m_Data["trees"];
            for (int i = 0; i < trees.Count; i++)
            {
                if ((int)trees[i]["id"] == treeId) return trees[i];
            }
            return null;
        }

        private TreeNodeBase ToNode(JsonData data)
        {
            TreeNodeBase node;
            if (Has(data, "url"))
            {
                LeafNode leaf = new LeafNode();
                leaf.Url = (string)data["url"];
                leaf.Flag = Has(data, "flag") ? (TreeNodeFlag)Enum.Parse(typeof(TreeNodeFlag), (string)data["flag"]) : TreeNodeFlag.Fine;
                if (Has(data, "roles"))
                {
                    JsonData roles = data["roles"];
                    for (int i = 0; i < roles.Count; i++)
                    {
                        if (Text(roles[i], "openId") != m_OpenId) continue;
                        TDirRoleInfo role = new TDirRoleInfo();
                        role.LeafId = (int)data["id"];
                        role.OpenId = m_OpenId;
                        role.RoleId = (ulong)Number(roles[i], "roleId");
                        role.LastLoginTime = (ulong)Number(roles[i], "lastLoginTime");
                        role.RoleName = Text(roles[i], "roleName");
                        role.RoleLevel = (int)Number(roles[i], "roleLevel");
                        role.UserData = Has(roles[i], "userData") ? (string)roles[i]["userData"] : null;
                        leaf.RoleCollection.RoleInfos.Add(role);
                    }
                }
                node = leaf;
            }
            else
            {
                node = new TreeNodeBase();
            }
            node.Id = (int)data["id"];
            node.ParentId = (int)Number(data, "parent");
            node.Name = Text(data, "name");
            if (Has(data, "tags"))
            {
                JsonData tags = data["tags"];
                for (int i = 0; i < tags.Count; i++)
                {
                    node.Tag |= (TreeNodeTag)Enum.Parse(typeof(TreeNodeTag), (string)tags[i]);
                }
            }
            node.CustomData.Attr1 = (int)Number(data, "attr1");
            node.CustomData.Attr2 = (int)Number(data, "attr2");
            node.CustomData.UserData = Text(data, "userData");
            return node;
        }

        private static bool Has(JsonData data, string key)
        {
            return ((IDictionary)data).Contains(key) && data[key] != null;
        }

        private static string Text(JsonData data, string key)
        {
            return Has(data, key) ? (string)data[key] : string.Empty;
        }

        private static long Number(JsonData data, string key)
        {
            if (!Has(data, key)) return 0;
            JsonData value = data[key];
            return value.IsLong ? (long)value : (int)value;
        }
    }
}
