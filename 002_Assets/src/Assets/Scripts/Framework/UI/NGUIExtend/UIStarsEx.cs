/*
 * Lays out a row of star sprites along a circular arc and shows the first StarCount of them with
 * EnableSpriteName and the rest with DisableSpriteName. Awake and both Set overloads only raise a
 * dirty flag, and Refresh runs on the next LateUpdate, so several changes in one frame lead to one
 * rebuild. Refresh computes one local position for each of the MaxStarCount slots and instantiates
 * StarPrefab for slots that have no sprite yet. It then moves and renames every slot and disables
 * sprites left over from a larger earlier count instead of destroying them.
 */
using UnityEngine;
using Assets.Plugins.Common;
using System;
namespace Assets.Scripts.Framework.UI.NGUIExtend
{
    public class UIStarsEx: MonoBehaviour
    {
        /// <summary>
        /// Centre of the arc in degrees, measured as Mathf.Cos/Sin measure angles; the default 270
        /// puts the middle of the row straight below this object's origin, at (0, -Radius).
        /// </summary>
        public float ReferAngle = 270f;//参考角度
        public float Radius;//半径
        /// <summary>
        /// Angle in degrees between neighbouring stars along the arc.
        /// </summary>
        public float OffsetAngle;//角度偏移
        public GameObject StarPrefab;
        public string EnableSpriteName;//可用的
        public string DisableSpriteName;// 不可用的
        public int StarCount;//当前激活星星数量
        public int MaxStarCount;//最大数量
        private bool _needRefresh = false;
        /// <summary>
        /// Sprites created so far, in slot order; it only grows, and slots beyond MaxStarCount are
        /// hidden rather than removed.
        /// </summary>
        private ListView<UISprite> starList = new ListView<UISprite>();
        /// <summary>
        /// Degrees-to-radians factor (pi/180) applied to ReferAngle and OffsetAngle.
        /// </summary>
        private float _factor = 0.017453292f;
        // Use this for initialization
       void Awake()
       {
           _needRefresh = true;
       }

        // Update is called once per frame
        void LateUpdate()
        {
            if(_needRefresh)
            {
                Refresh();
            }
        }

        [ContextMenu("Refresh")]
        public void Refresh()
        {
            // Cleared before validation, so a bad configuration is logged once instead of on every
            // LateUpdate.
            _needRefresh = false;
            if(StarPrefab == null || MaxStarCount <=0)
            {
                Assets.Plugins.Common.Log.LogD("[UIStarsEx][Refresh]Invalid Param");
                ShowStars(false);
                return;
            }
            float referAngel = ReferAngle * _factor;
            float offsetAngle = OffsetAngle * _factor;
            Vector3[] starPos = null;
            starPos = new Vector3[MaxStarCount];
            float halfOffset = offsetAngle/2;
            int middleIndex = MaxStarCount / 2;
            // isEven holds when MaxStarCount is odd; that branch puts the middle star exactly on
            // ReferAngle.
            bool isEven = MaxStarCount % 2 == 0 ? false : true;
            for (int i = 0; i < MaxStarCount;i++ )
            {
                float x = 0;
                float y = 0;
                float z = 0;
                int offset = i - middleIndex; 
                if(isEven)
                {
                    // Star i sits at ReferAngle + (i - middleIndex) * OffsetAngle; for 3 stars,
                    // 270 and 20, i = 0, 1, 2 give 250, 270 and 290 degrees.
                    float curAngel = MaxStarCount==1?referAngel : referAngel + offsetAngle * offset;
                    x = Radius * Mathf.Cos(curAngel);                 
                    y = Radius * Mathf.Sin(curAngel);
                }
                else
                {
                    // No star sits on ReferAngle here: the two middle stars are half a step to
                    // either side and the rest continue outward. For 4 stars, 270 and 20, offsets
                    // -2, -1, 0, 1 give 240, 260, 280 and 300 degrees.
                    float additionAngle = 0;
                    if(offset ==-1)
                    {
                        additionAngle = referAngel + halfOffset*-1;
                    }
                    else if(offset == 0)
                    {
                        additionAngle = referAngel + halfOffset;
                    }
                    else
                    {
                            additionAngle = referAngel + halfOffset + offsetAngle * offset;
                    }
                    x = Radius * Mathf.Cos(additionAngle);
                    y = Radius * Mathf.Sin(additionAngle);
                }
                starPos[i] = new Vector3(x,y,z);
            }
            for(int i =0 ; i < starPos.Length;i++)
            {
                if(i >= starList.Count)
                {
                    // A new instance gets identity local rotation and unit scale, and joins
                    // starList only if it carries a UISprite.
                    GameObject star = (GameObject)GameObject.Instantiate(StarPrefab);
                    if(star)
                    {
                        Transform trans = star.transform;
                        trans.SetParent(transform);
                        trans.localPosition = starPos[i];
                        trans.localRotation = Quaternion.identity;
                        trans.localScale = Vector3.one;
                        UISprite sprite = star.GetComponent<UISprite>();
                        if(sprite != null)
                        {
                            starList.Add(sprite);
                        }
                    }
                }
                // Every listed slot is enabled again, since ShowStars(false) or an earlier smaller
                // count may have disabled it.
                if(i < starList.Count)
                {
                    UISprite sprite = starList[i];
                    if(sprite != null)
                    {
                        sprite.enabled = true;
                        sprite.gameObject.transform.localPosition = starPos[i];
                        // A StarCount above MaxStarCount lights every slot; zero or a negative
                        // value lights none.
                        if(i < StarCount)
                        {
                            sprite.spriteName = EnableSpriteName;
                        }
                        else
                        {
                            sprite.spriteName = DisableSpriteName;
                        }
                    }
                }
            }
            // Sprites from a previous larger MaxStarCount stay as children but are disabled.
            for(int i = starPos.Length; i < starList.Count;i++)
            {
                UISprite sprite = starList[i];
                if(sprite != null)
                {
                    sprite.enabled = false;
                }
            }
        }
        // 显示隐藏星星
        public void ShowStars(bool bShow)
        {
            if(starList != null)
            {
                for(int i =0; i < starList.Count;i++)
                {
                    UISprite sprite = starList[i];
                    // Unity's bool check also skips sprites whose objects have been destroyed.
                    if(sprite)
                    {
                        sprite.enabled = bShow;
                    }
                }
            }
        }
        /// <summary>
        /// Stores both counts and defers the rebuild to the next LateUpdate; a new maxLevel changes
        /// how many slots are laid out.
        /// </summary>
        public void Set(int level, int maxLevel)
        {
            StarCount = level;
            MaxStarCount = maxLevel;
            _needRefresh = true;
        }
        /// <summary>
        /// Changes only how many slots use EnableSpriteName; MaxStarCount and the layout stay as
        /// they are.
        /// </summary>
        public void Set(int level)
        {
            StarCount = level;
            _needRefresh = true;
        }
    }
}
