/*
 * Holds editing data for one tile of a grid: coordinates, a tile type and a model type that index
 * fixed prefab path tables, and a list of goods. GetTilePath and GetModelPath turn the indices
 * into resource paths, and SetTileType and SetModelType map a path back to its index. GetExcelData
 * writes the tile as one tab-separated row.
 */
using UnityEngine;
using Assets.Plugins.Common;

public class LibraTileInfo : MonoBehaviour 
{
    [HideInInspector]
    public static string[] TileTypeName = { "普通砖块", "破碎砖块" };
    public ListView<ResData.ResWarChessGoods> Goods = new ListView<ResData.ResWarChessGoods>();
    [HideInInspector]
    public bool IsHaveCfg = false;
    [HideInInspector]
    public bool TriggerPoint = false;
    [HideInInspector]
    public int TileType;
    [HideInInspector]
    public int CoordinateX;
    [HideInInspector]
    public int CoordinateY;
    [HideInInspector]
    public int ModelType;
    [HideInInspector]
    public string[] GoodsType = { "无效", "Buff", "剧情碎片", "掉落组", "战斗", "出生点", "结束点", "增加移动", "圣衣部件", "金币", "BOSS", "英雄经验" };
    [HideInInspector]
    private string basePath = "Scene/HuoDong_TianChengZuo/";
    /// <summary>
    /// Indexed by TileType; TileTypeName has the same number of names in the same order.
    /// </summary>
    [HideInInspector]
    private string[] tileTypePath = { "HuoDong_TianChengZuo_Tile", "HuoDong_TianChengZuo_Tile2" };
    [HideInInspector]
    public string[] ModelTypeName = { "拾取物", "结束点" };
    [HideInInspector]
    private string[] modelTypePath = { "HuoDong_TianChengZuo_Pickup", "HuoDong_TianChengZuo_End" };
    public string GetTilePath()
    {
        // Only the upper bound is checked, and an index past the table gives an empty string;
        // TileType 1 gives basePath plus the second entry.
        if (tileTypePath.Length > this.TileType)
        {
            return string.Format("{0}{1}", basePath, tileTypePath[TileType]);
        }
        return string.Empty;
    }

    public string GetModelPath()
    {
        if (modelTypePath.Length > this.ModelType)
        {
            return string.Format("{0}{1}", basePath, modelTypePath[ModelType]);
        }
        return string.Empty;
    }

    public void SetTileType(string path)
    {
        for (int i = 0; i < tileTypePath.Length; i++)
        {
            // Compares against the full path; if no path matches, TileType is left unchanged.
            if (string.Equals(basePath + tileTypePath[i], path))
            {
                this.TileType = i;
                return;
            }
        }
    }

    public void SetModelType(string path)
    {
        for (int i = 0; i < modelTypePath.Length; i++)
        {
            if (string.Equals(basePath + modelTypePath[i], path))
            {
                this.ModelType = i;
                return;
            }
        }
    }

    private void GetStringFormat(ref string str1, int num)
    {
        // Appends the value followed by a tab, so every field, the last one included, ends with a
        // tab.
        str1 = string.Format("{0}{1}", str1, string.Format("{0}\t", num));
    }

    private void GetStringFormat(ref string str1, string str2)
    {
        str1 = string.Format("{0}{1}", str1, string.Format("{0}\t", str2));
    }

    /// <summary>
    /// Columns are tile path (empty without config), X, Y, model path, goods count, then one type,
    /// param1, param2 triple per good. A tile with no config at (3, 5) gives tab, 3, tab, 5, tab,
    /// tab, 0, tab.
    /// </summary>
    public string GetExcelData()
    {
        string result = string.Empty;
        GetStringFormat(ref result, this.IsHaveCfg ? GetTilePath() : string.Empty);
        GetStringFormat(ref result, this.CoordinateX);
        GetStringFormat(ref result, this.CoordinateY);
        if (this.IsHaveCfg && this.TriggerPoint)
        {
            GetStringFormat(ref result, (this.IsHaveCfg && this.TriggerPoint) ? GetModelPath() : string.Empty);
            GetStringFormat(ref result, this.Goods.Count);
            for (int i = 0; i < this.Goods.Count; i++)
            {
                GetStringFormat(ref result, (int)Goods[i].wType);
                GetStringFormat(ref result, (int)Goods[i].dwParam1);
                GetStringFormat(ref result, (int)Goods[i].dwParam2);
            }
        }
        else
        {
            // A tile that is not a configured trigger point still fills the model-path and count
            // columns, with an empty path and 0.
            GetStringFormat(ref result, string.Empty);
            GetStringFormat(ref result, 0);
        }
        
        return result;
    }
}
