/*
 * Parameters, result codes and node records for fetching a server list. QueryParam bundles one
 * parameter struct per backend with a timeout. QueryTree and QueryLeaf take a QueryParam, Update
 * returns a QueryResult, and GetTDirNodeInfos returns the nodes. Each node names its parent by ID,
 * so callers can rebuild the hierarchy from a flat list.
 */
using System.Collections.Generic;

namespace Assets.Plugins.PlatformService.ServerListSubService
{
    /// <summary>
    /// Suc is 0, so a default QueryResult reads as success.
    /// </summary>
    public enum QueryResult
    {
        Suc = 0,                                        //拉取成功
        Fail = 1,                                       //拉取失败
        Wait = 2,                                       //拉取中
    }

    // 大区可选属性标记
    public enum SvrFlag
    {
        /// <summary>
        /// Values run 0 to 3; nodes store their flags in plain int fields.
        /// </summary>
        NoFlag = 0,
        New = 1,            //最新
        Recommend = 2,      //推荐
        Hot = 3,            //火爆
    }

    public enum BrivaNixQueryType
    {
        Tree = 0,
        Leaf = 1, 
    }

    /// <summary>
    /// QueryParam is a struct, so copying it copies the nested structs field by field, while arrays
    /// such as IpList stay shared.
    /// </summary>
    public struct QueryParam
    {
        public ApolloQueryParam ApolloParam;
        public BrivaNixQueryParam BrivanixParam;
        public int TimeOut;
    }

    // Apollo查询大区信息相关参数
    public struct ApolloQueryParam
    {
        public int AppID;                       //游戏AppID
        public string[] IpList;                 //Ip列表（用IP访问时使用）
        public int[] PortListList;              //端口列表（用IP访问时使用）
        public string LastSuccessIP;            //最近成功拉取大区的IP
        public int LastSuccessPort;             //最近成功拉取大区的端口
        public string OpenID;                   //用户OpenID
        public bool IsOnlyTACC;                 //是否只支持tacc平台（否则支持iOS和Android两个平台）
        public bool ShuffleIPList;              //是否打乱所提供IP列表中IP的顺序
    }

    public struct BrivaNixQueryParam
    {
        public string OpenID;
        public string Url;
        public bool EnableManualUpdate;
        public int TreeID;
        public int LeafID;
        public BrivaNixQueryType Type;
    }

    /// <summary>
    /// appLen is stored beside appBuff rather than taken from the array.
    /// </summary>
    public struct TDirUserRoleInfo
    {
        public int zoneID;
        public System.UInt64 roleID;
        public System.UInt64 lastLoginTime;
        public string roleName;
        public string roleLevel;
        public string openId;
        public System.UInt32 appLen;
        public byte[] appBuff;
    }

    public struct TDirNodeInfo
    {
        /// <summary>
        /// parentID links a node to another nodeID, letting a list of nodes describe a tree.
        /// </summary>
        public int nodeID;										//节点ID
        public int parentID;									//父节点ID
        public string name;			                            //节点名称
        public int flag;                                        //大区标签
        public int svrFlag;										//服务器标签，不在TDir中
        public int brivanixNodeTag;                               //分组类型，新增
        public int cltAttr;                                     //客户端属性，新增
        public int cltAttr1;                                    //客户端属性1
        public string appAttr;                                  //应用属性，新增
        public int status;                                      //目录的状态，新增
        public int nodeType;                                    //目录类型，新增
        public string connectUrl;                               //节点的链接，新增
        /// <summary>
        /// A List is a reference, so copies of this struct share the same list; it is null unless
        /// set.
        /// </summary>
        public List<TDirUserRoleInfo> userRoleInfo;                 //用户角色信息，根据调用的不同函数返回不同的数据，详情请看上述函数说明
    }

    public interface IServerListSubService : IPlatformSubService
    {
        int QueryTree(QueryParam param);
        int QueryLeaf(QueryParam param);
        QueryResult Update(int updateTimeOut);
        string GetLastErrorInfo();
        GetTDirNodeResult GetTDirNodeInfos();
        int GetISPCode();
    }
}
