/*
 * Collects the UISprite components on direct children and shows only the first UsedSpriteCount of
 * them, creating new child sprites until MaxCount exist. Awake collects the children, and setting
 * UsedSpriteCount activates or deactivates them.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using UnityEngine;

public class UISpriteList : MonoBehaviour
{
    public int MaxCount;
    private Color _color = Color.white;
    private int _usedSpriteCnt;
    private List<UISprite> _sprites = new List<UISprite>();

    public int UsedSpriteCount
    {
        get { return _usedSpriteCnt; }
        set
        {
            _usedSpriteCnt = value;
            SetUsedCount(_usedSpriteCnt);
        }
    }

    protected virtual void Awake()
    {
        GetChildList();
    }

    [ContextMenu("GetChildList")]
    public void GetChildList()
    {
        _sprites.Clear();
        Transform myTrans = gameObject.transform;
        int count = myTrans.childCount;
        for (int i = 0; i < count; i++)
        {
            UISprite s = myTrans.GetChild(i).GetComponent<UISprite>();
            if (s != null)
            {
                _sprites.Add(s);
            }
        }
        SetUsedCount(_usedSpriteCnt);
    }

    public UISprite GetSprite(int idx)
    {
        if (_sprites.Count == 0)
        {
            GetChildList();
        }
        // The used-count bound is inclusive, so an index equal to UsedSpriteCount is still
        // returned when that sprite exists, even though it is inactive.
        if (idx >= 0 && idx < _sprites.Count && idx <= _usedSpriteCnt)
        {
            return _sprites[idx];
        }
        return null;
    }

    public void SetColor(Color col)
    {
        // Stored so that sprites created later by SetUsedCount get the same color.
        _color = col;
        for (int i = 0; i < _sprites.Count; ++i)
        {
            UISprite sp = _sprites[i];
            if (sp != null)
            {
                sp.color = col;
            }
        }
    }

    private void SetUsedCount(int cnt)
    {
        // New sprites are named by their index and added after any collected children. The list
        // never shrinks here, so a MaxCount below the child count creates nothing.
        while (_sprites.Count < MaxCount)
        {
            int cur = _sprites.Count;
            GameObject obj = new GameObject(cur.ToString(), typeof(UISprite));
            obj.transform.parent = gameObject.transform;
            UISprite sprite = obj.GetComponent<UISprite>();
            sprite.color = _color;
            _sprites.Add(sprite);
        }

        for (int i = 0; i < _sprites.Count; ++i)
        {
            UISprite sp = _sprites[i];
            if (sp != null)
            {
                sp.gameObject.ExtSetActive(i < cnt);
            }
        }
    }
}
