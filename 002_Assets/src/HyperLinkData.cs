/*
 * Keeps a registry of hyperlink types, each pairing a type number with a click handler and a
 * content provider that is either a C# delegate or one returning a Lua table. Registration goes
 * through AddHyperLinkData or AddHyperLinkDataForLua, and every lookup funnels into
 * GetHyperLinkTypeData, which scans the list. UIHyperLinkText components forward their clicks to
 * OnHyperLinkClick, while GetHyperLinkContent fills in label text and color for a given type and
 * ID. The registry is the singleton's only state and is emptied by both Initialize and
 * Uninitialize, so handlers must be registered again after either call.
 */
using System;
using Assets.Plugins.Common;
using UnityEngine;

/// <summary>
/// Resolved display data for one link: the byte type and ID it was requested with, plus the text
/// and color to show.
/// </summary>
public class HyperLinkData
{
    /// <summary>
    /// 超链接类型
    /// </summary>
    public byte Type;
    /// <summary>
    /// ID
    /// </summary>
    public ulong ID;
    /// <summary>
    /// 超链接显示内容
    /// </summary>
    public string Content;
    /// <summary>
    /// 超链接文本颜色
    /// </summary>
    public Color TextColor;
}
/// <summary>
/// One registry entry; GetContent takes precedence over GetContentForLua when both are set, and
/// either may be null.
/// </summary>
public class HyperLinkTypeData
{
    /// <summary>
    /// 超链接类型
    /// </summary>
    public int type;
    /// <summary>
    /// 点击超链接的处理函数
    /// </summary>
    public Predicate<UIHyperLinkText> HyperLinkClick;

    /// <summary>
    /// 获取超链接显示内容
    /// </summary>
    public Func<byte,ulong, XLua.LuaTable> GetContentForLua;
    /// <summary>
    /// 获取超链接显示内容
    /// </summary>
    public Func<byte, ulong,HyperLinkData> GetContent;
}
public class HyperLinkService : Assets.Plugins.Common.Singleton<HyperLinkService>
{
    /// <summary>
    /// Entries are kept in registration order and duplicates of a type are allowed, so lookup
    /// returns the one added last.
    /// </summary>
    private ListView<HyperLinkTypeData> _hyperLinkTypeDatas = new ListView<HyperLinkTypeData>();
	#region Override functions

    /// <summary>
    /// 初始化
    /// </summary>
	public override bool Initialize()
	{
        // Starting empty means any registration made before Initialize is discarded.
        _hyperLinkTypeDatas.Clear();

        return true;
	}
	/// <summary>
	/// Uninitializes this instance.
	/// </summary>
	public override void Uninitialize()
	{
        _hyperLinkTypeDatas.Clear();
	}
	#endregion

    #region 测试代码

    public bool OnTestClick(UIHyperLinkText hlt)
    {
        Debug.Log(string.Format("HyperLinkClick type:{0} id:{1}",hlt.Type,hlt.ObjID));

        return true;
    }

    public HyperLinkData OnTestGetContent(byte type,ulong id)
    {

        // Returns fixed sample content wrapped in [u] tags for any type and ID, in the shape
        // expected of a GetContent delegate.
        return new HyperLinkData()
        {
            Type = type,
            ID = id,
            Content = "[u]【测试用装备】[/u]",
            TextColor = Color.green,
        };
    }
    #endregion



    /// <summary>
    /// 获取超链接的字符串
    /// </summary>
    /// <param name="type">超链接类型</param>
    /// <param name="id">超链接对象ID</param>
    public string GetHyperLinkStr(int type, uint id)
    {
        // For type 3 and id 42 this yields "[T=3,ID=42][H]".
        return string.Format("[T={0},ID={1}][H]", type,id);
    }

    #region 实现函数



    /// <summary>
    /// 增加超链接类型数据
    /// </summary>
    /// <param name="type">超链接类型</param>
    /// <param name="onClick">点击超链接的处理函数</param>
    /// <param name="onGetContent">获取超链接显示内容的函数</param>
    public void AddHyperLinkDataForLua(int type, Predicate<UIHyperLinkText> onClick, Func<byte,ulong,XLua.LuaTable> onGetContent)
    {
        HyperLinkTypeData hyperLinkTypeData = new HyperLinkTypeData();
        hyperLinkTypeData.type = type;
        hyperLinkTypeData.HyperLinkClick = onClick;
        hyperLinkTypeData.GetContentForLua = onGetContent;

        // There is no check for an existing entry of the same type; the new entry shadows earlier
        // ones because lookup keeps the last match.
        _hyperLinkTypeDatas.Add(hyperLinkTypeData);
    }
    /// <summary>
    /// 增加超链接类型数据
    /// </summary>
    /// <param name="type">超链接类型</param>
    /// <param name="onClick">点击超链接的处理函数</param>
    /// <param name="onGetContent">获取超链接显示内容的函数</param>
    public void AddHyperLinkData(int type, Predicate<UIHyperLinkText> onClick, Func<byte, ulong, HyperLinkData> onGetContent)
    {
        HyperLinkTypeData hyperLinkTypeData = new HyperLinkTypeData();
        hyperLinkTypeData.type = type;
        hyperLinkTypeData.HyperLinkClick = onClick;
        hyperLinkTypeData.GetContent = onGetContent;

        _hyperLinkTypeDatas.Add(hyperLinkTypeData);
    }
    /// <summary>
    /// 获取超链接类型数据
    /// </summary>
    /// <param name="type">超链接类型</param>
    public HyperLinkTypeData GetHyperLinkTypeDataForLua(int type)
    {
        return GetHyperLinkTypeData(type);
    }
    /// <summary>
    /// 获取超链接类型数据
    /// </summary>
    /// <param name="type">超链接类型</param>
    public HyperLinkTypeData GetHyperLinkTypeData(int type)
    {
        HyperLinkTypeData hyperLinkTypeData = null;

        // The loop does not stop at the first match, so the final matching entry wins; null is
        // returned when no entry has the type.
        for (int i = 0; i < _hyperLinkTypeDatas.Count; i++)
        {
            if(_hyperLinkTypeDatas[i].type == type)
            {
                hyperLinkTypeData = _hyperLinkTypeDatas[i];
            }
        }

        return hyperLinkTypeData;
    }

    /// <summary>
    /// 处理超链接点击
    /// </summary>
    /// <param name="hyperLink">超链接组件</param>
    public void OnHyperLinkClick(UIHyperLinkText hyperLink)
    {
        HyperLinkTypeData hyperLinkTypeData = GetHyperLinkTypeDataForLua(hyperLink.Type);
        if(hyperLinkTypeData == null)
        {
            return;
        }
        if(hyperLinkTypeData.HyperLinkClick != null)
        {
            // The predicate's boolean result is ignored.
            hyperLinkTypeData.HyperLinkClick(hyperLink);
        }
        
    }
    /// <summary>
    /// 获取超链接显示的内容
    /// </summary>
    /// <param name="type">超链接类型</param>
    /// <param name="id">超链接 ID</param>
    /// <param name="text">内容</param>
    /// <param name="textColor">内容颜色</param>
    public void GetHyperLinkContent(byte type, ulong id, ref string text, ref Color textColor)
    {
        HyperLinkTypeData hyperLinkTypeData = GetHyperLinkTypeDataForLua(type);
        if (hyperLinkTypeData == null)
        {
            return;
        }
        // When the type is unknown or has neither provider, the ref arguments keep the values the
        // caller passed in.
        if (hyperLinkTypeData.GetContent != null)
        {
            var data= hyperLinkTypeData.GetContent(type, id);
            text = data.Content;
            textColor = data.TextColor;
        }
        else if(hyperLinkTypeData.GetContentForLua != null)
        {
            // The Lua table must expose a string Content and a hex string ContentColor, and
            // ContentColor is converted to a Color.
            var data = hyperLinkTypeData.GetContentForLua(type, id);

            text = data.Get<string>("Content");
            var color= data.Get<string>("ContentColor");
            textColor = Assets.Scripts.Framework.UI.taldanexUIUtility.ParseColorHEX(color);
        }
    }
    /// <summary>
    /// 设置标记为超链接的 label
    /// </summary>
    public void NormalHyperLinkLabel(UILabel label, byte type, ulong id, ulong customID)
    {
        // Labels for unregistered types are left untouched, so no click component is added to
        // them.
        HyperLinkTypeData hyperLinkTypeData = GetHyperLinkTypeDataForLua(type);
        if (hyperLinkTypeData == null)
        {
            return;
        }

        var hyperLink = label.gameObject.ExtAddComponent<UIHyperLinkText>();
        // No per-component callback is given, so clicks reach handlers only through
        // OnHyperLinkClick.
        hyperLink.SetData(type, id, customID, null);
        label.autoResizeBoxCollider = true;
    }

    #endregion
}
