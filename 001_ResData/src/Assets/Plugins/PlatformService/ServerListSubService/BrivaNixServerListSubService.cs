#if !UNITY_EDITOR
#undef LOG_ENABLED
#endif

using UnityEngine;
using BrivaNix;
using Assets.Plugins.Common;

namespace Assets.Plugins.PlatformService.ServerListSubService
{
    public class BrivaNixServerListSubService : IPlatformSubService, IServerListSubService
    {
        public QueryParam Param;


        public ITdir TDir;

        public QueryTreeResult TreeResult;
        public QueryLeafResult LeafResult;

        public State CurState = State.WaitStart;

        public struct QueryTreeResult
        {
            public Result Ret;
            public TreeInfo TreeData;

            public bool CheskResultNotNull()
            {
                ApolloBufferBase ret = Ret;
                return ret != null;
            }
        }

        public struct QueryLeafResult
        {
            public Result Ret;
            public NodeWrapper Node;

            public bool CheskResultNotNull()
            {
                ApolloBufferBase ret = Ret;
                return ret != null;
            }
        }

        public  enum State
        {
            WaitStart = 1,//准备 
            Inited,//已经初始化
            Connected,//已经链接
            GotResult, //得到结果
        }

        public static bool UpdateInInit = true;

        public void Initialize()
        {
            CurState = State.WaitStart;
            TDir = TdirFactory.CreateInstance();

            TDir.QueryLeafEvent += new QueryLeafHandler(QueryLeafHandler);
            TDir.QueryTreeEvent += new QueryTreeHandler(QueryTreeHandler);
        }

        public void Uninitialize()
        {

        }

        public void ClearResult()
        {
            TreeResult.Ret = null;
            TreeResult.TreeData = null;

            LeafResult.Ret = null;
            LeafResult.Node = null;
        }

        public int QueryTree(QueryParam param)
        {
            if (param.BrivanixParam.Type == BrivaNixQueryType.Tree)
            {
                TdirInitInfo info = new TdirInitInfo();
                info.Url = param.BrivanixParam.Url;
                info.OpenID = param.BrivanixParam.OpenID;
                info.EnableManualUpdate = param.BrivanixParam.EnableManualUpdate;

                this.Param = param;

                CurState = State.WaitStart;
                ClearResult();

                if (UpdateInInit)
                {
                    if (TDir != null)
                    {
                        TDir.Update();
                    }
                }

                if (TDir.Initialize(info))
                {
                    CurState = State.Inited;

                    if (TDir.IsConnected())
                    {
                        CurState = State.Connected;

                        TDir.QueryTree(param.BrivanixParam.TreeID);
                    }

                    return 0;
                }
            }
            Log.LogE("BrivaNixServerListSubService Initialize Fail Url {0} OpenID {1} EnableManualUpdate {2} Type {3} TreeID {4} LeafID {5}",
                param.BrivanixParam.Url, param.BrivanixParam.OpenID, param.BrivanixParam.EnableManualUpdate,
                param.BrivanixParam.Type, param.BrivanixParam.TreeID, param.BrivanixParam.LeafID);

            return 1;
        }

        public int QueryLeaf(QueryParam param)
        {
            if (param.BrivanixParam.Type == BrivaNixQueryType.Leaf)
            {
                TdirInitInfo info = new TdirInitInfo();
                info.Url = param.BrivanixParam.Url;
                info.OpenID = param.BrivanixParam.OpenID;
                info.EnableManualUpdate = param.BrivanixParam.EnableManualUpdate;

                this.Param = param;

                CurState = State.WaitStart;
                ClearResult();

                if (TDir.Initialize(info))
                {
                    CurState = State.Inited;

                    if (TDir.IsConnected())
                    {
                        CurState = State.Connected;

                        TDir.QueryLeaf(param.BrivanixParam.TreeID, param.BrivanixParam.LeafID);
                    }

                    return 0;
                }
            }
            Log.LogE("BrivaNixServerListSubService Initialize Fail Url {0} OpenID {1} EnableManualUpdate {2} Type {3} TreeID {4} LeafID {5}",
                param.BrivanixParam.Url, param.BrivanixParam.OpenID, param.BrivanixParam.EnableManualUpdate,
                param.BrivanixParam.Type, param.BrivanixParam.TreeID, param.BrivanixParam.LeafID);
            return 1;
        }
        

        public QueryResult Update(int updateTimeOut)
        {
            if (TDir == null)
            {
                Log.LogE("BrivaNixServerListSubService Update TDir Is Null");
                return QueryResult.Fail;
            }

            TDir.Update();

            if (CurState == State.Inited)
            {
                if (TDir.IsConnected())
                {
                    switch (Param.BrivanixParam.Type)
                    {
                        case BrivaNixQueryType.Tree:
                            TDir.QueryTree(Param.BrivanixParam.TreeID);
                            break;
                        case BrivaNixQueryType.Leaf:
                            TDir.QueryLeaf(Param.BrivanixParam.TreeID, Param.BrivanixParam.LeafID);
                            break;
                        default:
                            Log.LogE("BrivaNixServerListSubService Update UnKnown Type {0}", Param.BrivanixParam.Type);
                            return QueryResult.Fail;
                    }

                    CurState = State.Connected;
                }
                else
                {
                    return QueryResult.Wait;
                }
            }

            if (CurState == State.Connected)
            {
                if (TDir.IsConnected())
                {
                    return QueryResult.Wait;
                }
                else
                {
                    return QueryResult.Wait;
                }
            }
            else if (CurState == State.GotResult)
            {
                CurState = State.WaitStart;

                switch (Param.BrivanixParam.Type)
                {
                    case BrivaNixQueryType.Tree:
                        if (TreeResult.CheskResultNotNull() && TreeResult.Ret.IsSuccess() && TreeResult.TreeData != null)
                        {
                            return QueryResult.Suc;
                        }
                        else
                        {
                            Log.LogE("BrivaNixServerListSubService Update Tree GotResult Failed");
                            return QueryResult.Fail;
                        }
                    case BrivaNixQueryType.Leaf:
                        if (LeafResult.CheskResultNotNull() && LeafResult.Ret.IsSuccess() && LeafResult.Node != null)
                        {
                            return QueryResult.Suc;
                        }
                        else
                        {
                            Log.LogE("BrivaNixServerListSubService Update Leaf GotResult Failed");
                            return QueryResult.Fail;
                        }
                    default:
                        Log.LogE("BrivaNixServerListSubService Update GotResult UnKnown Type {0}", Param.BrivanixParam.Type);
                        return QueryResult.Fail;
                }
            }
            else
            {
                Log.LogE("BrivaNixServerListSubService Update Unknow State {0}", CurState);
                return QueryResult.Fail;
            }
        }
        

        public void QueryTreeHandler(Result result, TreeInfo nodeList)
        {
            if (CurState == State.Connected)
            {
                TreeResult.Ret = result;

                if (TreeResult.CheskResultNotNull() && !TreeResult.Ret.IsSuccess())
                {
                    Log.LogE("QueryTreeHandler Failed");
                }

                TreeResult.TreeData = nodeList;
                CurState = State.GotResult;
            }
            else
            {
                Log.LogE("QueryTreeHandler CurState Err {0}", CurState);
            }
        }

        public void QueryLeafHandler(Result result, NodeWrapper node)
        {
            if (CurState == State.Connected)
            {
                LeafResult.Ret = result;

                if (LeafResult.CheskResultNotNull() && !LeafResult.Ret.IsSuccess())
                {
                    Log.LogE("QueryLeafHandler Failed");
                }

                LeafResult.Node = node;
                CurState = State.GotResult;
            }
            else
            {
                Log.LogE("QueryLeafHandler CurState Err {0}", CurState);
            }
        }

        public string GetLastErrorInfo()
        {
            switch (Param.BrivanixParam.Type)
            {
                case BrivaNixQueryType.Tree:
                    {
                        if (TreeResult.CheskResultNotNull())
                        {
                            return TreeResult.Ret.Reason;
                        }
                        else
                            return "UnKnown CurState : " + CurState.ToString();
                    }
                case BrivaNixQueryType.Leaf:
                    {
                        if (LeafResult.CheskResultNotNull())
                        {
                            return LeafResult.Ret.Reason;
                        }
                        else
                            return "UnKnown CurState : " + CurState.ToString();
                    }
                default:
                    Log.LogE("BrivaNixServerListSubService GetLastErrorInfo Type {0}", Param.BrivanixParam.Type);
                    return "UnKnown";
            }
        }

        public void ProcessOneNode(NodeWrapper nodeWrapper, ref TDirNodeInfo nodeInfo)
        {
            TreeNodeBase treeNode = nodeWrapper.GetNode();

            nodeInfo.nodeID = treeNode.Id;
            nodeInfo.parentID = treeNode.ParentId;
            nodeInfo.name = treeNode.Name;

            nodeInfo.flag = 0;
            if ((treeNode.Tag & TreeNodeTag.Limited) != 0)
            {
                nodeInfo.svrFlag = 4;
            }
            else if ((treeNode.Tag & TreeNodeTag.Experience) != 0)
            {
                nodeInfo.svrFlag = 5;
            }
            else if ((treeNode.Tag & TreeNodeTag.Recommend) != 0)
            {
                nodeInfo.svrFlag = 2;
            }
            else if ((treeNode.Tag & TreeNodeTag.New) != 0)
            {
                nodeInfo.svrFlag = 1;
            }
            else if ((treeNode.Tag & TreeNodeTag.Hot) != 0)
            {
                nodeInfo.svrFlag = 3;
            }
            else
            {
                nodeInfo.svrFlag = 0;
            }

            nodeInfo.brivanixNodeTag = (int)(treeNode.Tag);

            nodeInfo.cltAttr = treeNode.CustomData.Attr1;
            nodeInfo.cltAttr1 = treeNode.CustomData.Attr2;

            nodeInfo.appAttr = treeNode.CustomData.UserData;

            nodeInfo.nodeType = treeNode.IsCategory() ? 0 : 1;

            nodeInfo.status = 1;
            nodeInfo.connectUrl = string.Empty;
            nodeInfo.userRoleInfo = new System.Collections.Generic.List<TDirUserRoleInfo>();

            if (treeNode.IsLeaf())
            {
                LeafNode leafNode = treeNode as LeafNode;

                if (leafNode != null)
                {
                    switch (leafNode.Flag)
                    {
                        case TreeNodeFlag.Heavy:
                            nodeInfo.status = 2;
                            break;
                        case TreeNodeFlag.Crown:
                            nodeInfo.status = 3;
                            break;
                        case TreeNodeFlag.Fine:
                            nodeInfo.status = 1;
                            break;
                        case TreeNodeFlag.Unavailable:
                            nodeInfo.status = 0;
                            break;
                        default:
                            nodeInfo.status = 0;
                            break;
                    }

                    nodeInfo.connectUrl = leafNode.Url;

                    if (leafNode.RoleCollection != null && leafNode.RoleCollection.RoleInfos != null)
                    {
                        System.Collections.Generic.List<TDirRoleInfo> roleInfos = leafNode.RoleCollection.RoleInfos;

                        nodeInfo.userRoleInfo = new System.Collections.Generic.List<TDirUserRoleInfo>(roleInfos.Count);

                        for (int i = 0; i < roleInfos.Count; i++)
                        {
                            TDirUserRoleInfo info = new TDirUserRoleInfo();

                            info.zoneID = roleInfos[i].LeafId;
                            info.roleID = roleInfos[i].RoleId;
                            info.lastLoginTime = roleInfos[i].LastLoginTime;
                            info.roleName = roleInfos[i].RoleName;

                            info.roleLevel = roleInfos[i].RoleLevel.ToString();

                            if (roleInfos[i].UserData != null)
                            {
                                byte[] k = StringOperator.ToUtf8Byte(roleInfos[i].UserData);
                                info.appLen = (uint)k.Length;
                                info.appBuff = k;
                            }
                            else
                            {
                                info.appLen = 0;
                                info.appBuff = new byte[0];
                            }

                            info.openId = roleInfos[i].OpenId;

                            nodeInfo.userRoleInfo.Add(info);
                        }
                    }
                    else
                    {
                        nodeInfo.userRoleInfo = new System.Collections.Generic.List<TDirUserRoleInfo>();
                    }
                }
            }
        }

        public GetTDirNodeResult GetTDirNodeInfos()
        {
            switch (Param.BrivanixParam.Type)
            {
                case BrivaNixQueryType.Tree:
                    {
                        if (TreeResult.CheskResultNotNull() && TreeResult.Ret.IsSuccess() && TreeResult.TreeData != null)
                        {
                            int num = TreeResult.TreeData.NodeList.Count;

                            var treeNodes = new System.Collections.Generic.List<TDirNodeInfo>(num);

                            for (int i = 0; i < num; i++)
                            {
                                TDirNodeInfo nodeInfo = new TDirNodeInfo();

                                NodeWrapper node = TreeResult.TreeData.NodeList[i];

                                ProcessOneNode(node, ref nodeInfo);

                                treeNodes.Add(nodeInfo);
                            }

                            return new GetTDirNodeResult { result = true, treeNodes = treeNodes.ToArray() };
                        }

                        break;
                    }
                case BrivaNixQueryType.Leaf:
                    {
                        if (LeafResult.CheskResultNotNull() && LeafResult.Ret.IsSuccess() && LeafResult.Node != null)
                        {
                            var treeNodes = new System.Collections.Generic.List<TDirNodeInfo>(1);

                            TDirNodeInfo nodeInfo = new TDirNodeInfo();

                            NodeWrapper node = LeafResult.Node;

                            ProcessOneNode(node, ref nodeInfo);

                            treeNodes.Add(nodeInfo);

                            return new GetTDirNodeResult { result = true, treeNodes = treeNodes.ToArray() };
                        }

                        break;
                    }
                default:
                    {
                        Log.LogE("BrivaNixServerListSubService GetTDirNodeInfos Type {0}", Param.BrivanixParam.Type);
                        break;
                    }
            }

            return new GetTDirNodeResult { treeNodes = new TDirNodeInfo[0] };
        }

        public int GetISPCode()
        {
            Log.LogE("BrivaNixServerListSubService GetISPCode is only support for apollo");
            return 0;
        }
    }
}
