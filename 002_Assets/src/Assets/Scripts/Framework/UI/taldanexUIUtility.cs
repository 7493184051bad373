/*
 * Static helpers for the NGUI screens. They cover quality-tier lookups that turn an item quality
 * or a packed colour level into sprite names or colours, ten-thousandth value conversion, time and
 * colour string formatting, and arithmetic for widget depth, pivots, layers and tip placement.
 * Most methods are stand-alone lookups with no shared state. The frame helpers chain:
 * GetFrameLevel splits one colour level into a colour index and a plus count, and those feed
 * GetFramePrefix, GetFrameVisableFlag and the GetColor* tables. PlayEffectOnNode restarts tweens,
 * particles and animators under a node according to a bit mask, and has an int entry point for
 * Lua.
 */
using System;
using System.Globalization;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using ResData;
using UnityEngine;
using XLua;
using Common;
using ScriptableObjects;
using Assets.Scripts.Framework.Audio;



namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// Declared static so ResetTransform can be an extension method on Transform; it holds
    /// constants and read-only tables that every caller shares.
    /// </summary>
    public static class taldanexUIUtility
    {
        /// <summary>
        /// Denominator for server values sent in ten-thousandths: 10000 means 100%, so 250 means
        /// 2.5%.
        /// </summary>
        public static readonly int FixRatio = 10000;
            
        public const float DragRankListLimit = 50.0f; // 下拉刷新最大高度
        public const float WaitTimeForNextReqRank = 2f;       // 2s后才能进行下一次请求
        public const float WaitTimeForRefreshRank = 2 * 60f;  // 2分钟后重新请求

        public static readonly Color DisableColor = Color.cyan;
        public static readonly Color NormalColor = Color.white;
        /// <summary>
        /// Unity Color channels run from 0 to 1, so each 0–255 channel value is divided by 255;
        /// alpha is left at its default of 1.
        /// </summary>
        public static readonly Color WarningColor = new Color(245f / 255.0f, 179.0f / 255.0f, 0.0f / 255.0f);
        public static readonly Color PaleBlueColor = new Color(99f / 255.0f, 201f / 255.0f, 254.0f / 255.0f);
        public static readonly Color PaleRedColor = new Color(254f / 255.0f, 99f / 255.0f, 99f / 255.0f);
        public static readonly Color OnlineGreenColor = new Color(80f / 255.0f, 255f / 255.0f, 0f / 255.0f);
        public static readonly Color PinkRedColor = new Color(196f / 255.0f, 125f / 255.0f, 125f / 255.0f);
        public static readonly Color SPYellowColor = new Color(243f / 255.0f, 170f / 255.0f, 55f / 255.0f);
        /// <summary>
        /// Indexes 0 to 2 hold the icons for ranks 1 to 3; GetRankSprite builds the same names from
        /// the rank number.
        /// </summary>
        public static readonly string[] Rank123IconString = { "ty_icon_no1", "ty_icon_no2", "ty_icon_no3" };
        public static readonly int MODEL_SCALE = 100;

        public static readonly int UnionNameMaxLength = 12;

        public static string ReconnectSucRefreshUIEvent = "ReconnectSucRefreshUIEvent";

        // 月
        public static int MonthDay = 30;

        /// <summary>
        /// Sort weight per item type. GetItemTypeSortPriority looks members up by name, so each
        /// member name must match a CSProtocol.MGROUP_CS_ITEM_TYPE member exactly, and the numeric
        /// value is the weight returned.
        /// </summary>
        public enum ItemSortPriority : int
        {
            CS_ITEM_DIAMOND = 0,                // 钻石
            CS_ITEM_MONEY = 1,                  // 金币(仙币)
            CS_ITEM_PLAYER_EXP = 2,             // 玩家经验
            CS_ITEM_HEART = 3,                  // 体力
            CS_ITEM_PROP = 4,                   // 道具
            CS_ITEM_HERO = 5,                   // 战友(没碎片,武将,化神)
            CS_ITEM_HERO_EXP = 6,               // 战友经验
            CS_ITEM_TRAILCOIN = 7,              // 试练积分
            CS_ITEM_HONOR = 8,                  // 荣誉
            CS_ITEM_UNIONCONTRI = 9,            // 帮会贡献值
            CS_ITEM_TALENTCOIN = 10,            // 天赋点
            CS_ITEM_CHAMPIONS_EXP = 11,
            CS_ITEM_STARGEM = 12,
            CS_ITEM_STARCHIP = 13,
            CS_ITEM_UPPERHANDVALUE = 14,
            CS_ITEM_ACHIEVEPOINTS = 15,
            CS_ITEM_VIP_EXTRA_EXP = 16,
            CS_ITEM_DROP = 17,
            CS_ITEM_UNIONTRIALCOIN = 18
        }

        /// <summary>
        /// 品质框的颜色序号
        /// </summary>
        private static readonly uint[] colorLevelCount = { 1, 1, 3, 4, 5, 6, 4, 1000 };

        /// <summary>
        /// 把服务器沟通值转换为Float类型的百分比
        /// </summary>
        /// <param name="value">万分比int</param>
        /// <returns></returns>
        public static float GetPercentFrom10ThouInt(int value)
        {
            // Example: 1234 * 100 / 10000 = 12.34, which the rounding below turns into 12.3.
            var data = value * 100.0f / FixRatio;
            // The float goes through decimal to round to one decimal place; decimal.Round with no
            // mode given rounds a midpoint to the even digit.
            decimal d = new decimal(data);
            d = decimal.Round(d, 1);
            data = (float)d;
            return data;
        }

        /// <summary>
        /// 安全的本地化字符串格式化
        /// </summary>
        /// <param name="desc"></param>
        /// <param name="descParams"></param>
        /// <returns></returns>
        public static string TALDANEXStringFormat(string desc, object[] descParams)
        {
            string colorDesc;
            try
            {
                // A format string with an index beyond descParams, or a null desc, throws here;
                // the exception is swallowed and a localized error text is returned instead.
                colorDesc = string.Format(desc, descParams);
            }
            catch (Exception)
            {
                // 这边只能调用默认的本地化接口，扩展的本地化接口调用会导致死循环
                colorDesc = Localize.GetString("StringFormatParamError");
            }
            return colorDesc;
        }


        // 品质颜色
        public static Color GetPropColor(int quality)
        {
            // Only green, blue, purple and orange have their own colour; white, red and any other
            // value fall back to Color.white.
            switch (quality)
            {
                case (int)ItemQuality.IQ_GREEN:
                    return new Color(40f / 255, 160f / 255, 15f / 255);
                case (int)ItemQuality.IQ_BLUE:
                    return new Color(25f / 255, 110f / 255, 200f / 255);
                case (int)ItemQuality.IQ_PURPLE:
                    return new Color(145f / 255, 60f / 255, 160f / 255);
                case (int)ItemQuality.IQ_ORANGE:
                    return new Color(225f / 255, 110f / 255, 0f / 255);
                default:
                    return Color.white;
            }
        }

        // 道具品质背景图片
        public static string GetPropColorBackground(int quality)
        {
            // Unknown qualities return null rather than an empty string, so callers must check the
            // result before loading a sprite.
            switch (quality)
            {
                case (int)ItemQuality.IQ_WHITE:
                    return "TY_item_bg";
                case (int)ItemQuality.IQ_GREEN:
                    return "TY_wupin_di_lvse_01";
                case (int)ItemQuality.IQ_BLUE:
                    return "TY_wupin_di_lanse_01";
                case (int)ItemQuality.IQ_PURPLE:
                    return "TY_wupin_di_zise_01";
                case (int)ItemQuality.IQ_ORANGE:
                    return "TY_wupin_di_jinse_01";
                case (int)ItemQuality.IQ_RED:
                    return "TY_wupin_di_hongse_01";
                default:
                    return null;
            }
        }

        /// <summary>
        /// 品质板子框品质
        /// </summary>
        /// <returns></returns>
        public static string GetPropColorBoard(int quality)
        {
            // IQ_INV and IQ_ORANGE share the yellow frame; values outside the listed qualities
            // return null.
            switch (quality)
            {
                case (int)ItemQuality.IQ_INV:
                    return "frame_yellow_0";
                case (int)ItemQuality.IQ_WHITE:
                    return "frame_white_0";
                case (int)ItemQuality.IQ_GREEN:
                    return "frame_green_0";
                case (int)ItemQuality.IQ_BLUE:
                    return "frame_blue_0";
                case (int)ItemQuality.IQ_PURPLE:
                    return "frame_purple_0";
                case (int)ItemQuality.IQ_ORANGE:
                    return "frame_yellow_0";
                case (int)ItemQuality.IQ_RED:
                    return "frame_red_0";
                default:
                    return null;
            }
        }

        /// <summary>
        /// 获取品质框的变种(颜色种类，+几)
        /// </summary>
        public static void GetFrameLevel(uint colorLevel, out uint color, out uint plus)
        {
            // Walks the tier widths in colorLevelCount (1, 1, 3, 4, 5, 6, 4, 1000), subtracting
            // each width while the remainder still covers it. The number of tiers consumed becomes
            // the colour, and what is left over becomes the plus count.
            color = 0;
            plus = colorLevel;
            // Example: colorLevel 5 consumes 1, 1 and 3 (leaving 4, 3, then 0) and stops because 0
            // < 4, giving color 3 and plus 0. colorLevel 0 stops at once with color 0 and plus 0.
            // The length check caps color at 8.
            while (color < colorLevelCount.Length && plus >= colorLevelCount[color])
            {
                plus = plus - colorLevelCount[color];
                color++;
            }
        }

        /// <summary>
        /// 获取品质框的前缀
        /// </summary>
        public static string GetFramePrefix(uint color)
        {
            // Takes the colour index from GetFrameLevel: 0 gives the "nobody" frame, and 7 or
            // above gives an empty string.
            switch (color)
            {
                case 0:  return "frame_nobody_";
                case 1:  return "frame_white_";
                case 2:  return "frame_green_";
                case 3:  return "frame_blue_";
                case 4:  return "frame_purple_";
                case 5:  return "frame_yellow_";
                case 6:  return "frame_red_";
                default: return string.Empty;
            }
        }

        public static string GetbattleFramePrefix(uint color, bool needDefault = false)
        {
            switch (color)
            {
                // With needDefault false, colour 0 and every index above 5 (index 6 included) give
                // an empty prefix; with needDefault true they fall back to the white battle frame.
                case 0: return needDefault ? "ZD_frame_white_" : string.Empty;
                case 1: return "ZD_frame_white_";
                case 2: return "ZD_frame_green_";
                case 3: return "ZD_frame_blue_";
                case 4: return "ZD_frame_purple_";
                case 5: return "ZD_frame_orange_";
                default: return needDefault ? "ZD_frame_white_" : string.Empty;
            }
        }

        /// <summary>
        /// 获取品质框可见性的标志位
        /// </summary>
        /// <param name="plus"></param>
        /// <returns></returns>
        public static int GetFrameVisableFlag(uint plus)
        {
            // Returns a bit mask per plus count. Bit 0 is set for plus 0 through 5. Plus 1, 2 and
            // 3 add bit 1, 2 or 3 (giving 3, 5 and 9), and plus 4 and 5 both give bits 0, 3 and 4
            // (giving 25). Plus values above 5 give 0.
            switch (plus)
            {
                case 0: return 1;
                case 1: return 3;
                case 2: return 5;
                case 3: return 9;
                case 4: return 1 + 8 + 16;
                case 5: return 1 + 8 + 16;
                default: return 0;
            }
        }

        public static string GetColorBoard(uint colorLevel)
        {
            // Level bands 0–1, 2–4, 5–8, 9–13, 14–19 and 20–23 map to the white through red border
            // names; levels above 23 give an empty string.
            switch (colorLevel)
            {
                case 0:
                case 1:
                    return "border_white";
                case 2:
                case 3:
                case 4:
                    return "border_green";
                case 5:
                case 6:
                case 7:
                case 8:
                    return "border_blue";
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                    return "border_purple";
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                    return "border_orange";
                case 20:
                case 21:
                case 22:
                case 23:
                    return "border_red";
                default:
                    return string.Empty;
            }
        }

        public static string GetColorDiamond(uint colorLevel)
        {
            // Levels 0–2, 5, 9 and 14, and any level above 23, give an empty string; every other
            // level up to 23 maps to the frame_*_1 sprite of its band.
            switch (colorLevel)
            {
                case 3:
                case 4:
                    return "frame_green_1";
                case 6:
                case 7:
                case 8:
                    return "frame_blue_1";
                case 10:
                case 11:
                case 12:
                case 13:
                    return "frame_purple_1";
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                    return "frame_yellow_1";
                case 20:
                case 21:
                case 22:
                case 23:
                    return "frame_red_1";
                default:
                    return string.Empty;
            }
        }

        public static uint GetColorDiamondNum(uint colorLevel)
        {
            // For levels 0–23 the count equals the plus value GetFrameLevel yields for the same
            // level. For example, level 13 consumes widths 1, 1, 3 and 4, leaving 4, and here 13
            // returns 4. The default label shares the zero branch, so levels above 23 return 0.
            switch (colorLevel)
            {
                case 0:
                case 1:
                case 2:
                case 5:
                case 9:
                case 14:
                case 20:
                default:
                    return 0;
                case 3:
                case 6:
                case 10:
                case 15:
                case 21:
                    return 1;
                case 4:
                case 7:
                case 11:
                case 16:
                case 22:
                    return 2;
                case 8:
                case 12:
                case 17:
                case 23:
                    return 3;
                case 13:
                case 18:
                    return 4;
                case 19:
                    return 5;
            }
        }
		
		
        // 战友类型 小图标
        public static string GetHeroStyleSpriteName(ResData.HeroType heroType)
        {
            // Attack, defence and skill each map to an icon name; any other hero type, and each of
            // the three similar lookups below, return an empty string for it.
            if (heroType == HeroType.HEROTYPE_ATTACK)
            {
                return "TY_li_icon";
            }
            else if (heroType == HeroType.HEROTYPE_DEFENCE)
            {
                return "TY_shou_icon";
            }
            else if (heroType == HeroType.HEROTYPE_SKILL)
            {
                return "TY_ji_icon";
            }
            return string.Empty;
        }


        /// <summary>
        /// 战友类型 中间背景
        /// </summary>
        /// <param name="heroType"></param>
        /// <returns></returns>
        public static string GetHeroStyleMiddleGround(ResData.HeroType heroType)
        {
            if (heroType == HeroType.HEROTYPE_ATTACK)
            {
                return "hero_card_mg_attack";
            }
            else if (heroType == HeroType.HEROTYPE_DEFENCE)
            {
                return "hero_card_mg_defense";
            }
            else if (heroType == HeroType.HEROTYPE_SKILL)
            {
                return "hero_card_mg_tech";
            }
            return string.Empty;
        }

        /// <summary>
        /// 战友类型 半身像背景
        /// </summary>
        /// <param name="heroType"></param>
        /// <returns></returns>
        public static string GetHeroStylePortraitBackground(ResData.HeroType heroType)
        {
            if (heroType == HeroType.HEROTYPE_ATTACK)
            {
                return "hero_card_portrait_effect_attack";
            }
            else if (heroType == HeroType.HEROTYPE_DEFENCE)
            {
                return "hero_card_portrait_effect_defense";
            }
            else if (heroType == HeroType.HEROTYPE_SKILL)
            {
                return "hero_card_portrait_effect_tech";
            }
            return string.Empty;
        }     

        /// <summary>
        /// 战友类型 文本信息
        /// </summary>
        /// <param name="heroType"></param>
        /// <returns></returns>
        public static string GetHeroStyleNameByType(ResData.HeroType heroType)
        {
            // The three known types are resolved through localization keys; other types return an
            // empty string without a lookup.
            if (heroType == HeroType.HEROTYPE_ATTACK)
            {
                return Localize.GetString("HeroStyle_Attack");
            }
            else if (heroType == HeroType.HEROTYPE_DEFENCE)
            {
                return Localize.GetString("HeroStyle_Defense");
            }
            else if (heroType == HeroType.HEROTYPE_SKILL)
            {
                return Localize.GetString("HeroStyle_Tech");
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取战斗界面战友的头像职业图标
        /// </summary>
        /// <param name="heroType"></param>
        /// <returns></returns>
        public static string GetBattleHeroJobIconByType(HeroType heroType)
        {
            // Returns the same icon names as GetHeroStyleSpriteName for the same types.
            if (heroType == HeroType.HEROTYPE_ATTACK)
            {
                return "TY_li_icon";
            }
            else if (heroType == HeroType.HEROTYPE_DEFENCE)
            {
                return "TY_shou_icon";
            }
            else if (heroType == HeroType.HEROTYPE_SKILL)
            {
                return "TY_ji_icon";
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取属性的字符串
        /// </summary>
        /// <returns></returns>
        public static string GetHeroAttributeString(CSProtocol.PLAYER_HERO_ATTR_TYPE heroAttrType)
        {
            // The key uses the numeric enum value, so value 5 builds "PLAYER_HERO_ATTR_STR_5"; a
            // null lookup result becomes an empty string.
            string str = string.Format("PLAYER_HERO_ATTR_STR_{0}", (int)heroAttrType);
            string value = Localize.GetString(str);
            if (value != null)
            {
                return value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取排名图片路径
        /// </summary>
        /// <param name="rank"></param>
        /// <returns></returns>
        public static string GetRankSprite(uint rank)
        {
            // Rank3 is 3, so only ranks 1, 2 and 3 produce a sprite name. Because rank is
            // unsigned, the "<= 0" test only catches 0.
            if (rank > Rank3 || rank <= 0)
            {
                return string.Empty;
            }
            else
            {
                return string.Format("ty_icon_no{0}", rank);

            }
        }

        /// <summary>
        /// 将 ARGB 16进制表示的字符串转换为 Color 类型
        /// </summary>
        /// <param name="colorStr"></param>
        /// <returns></returns>
        public static Color ParseColorHEX(string colorStr)
        {
            UInt32 val = 0;

            // NumberStyles.HexNumber accepts bare hex digits only, so a leading "#" or "0x" makes
            // the parse fail and the method returns white.
            bool bRes = UInt32.TryParse(colorStr, System.Globalization.NumberStyles.HexNumber, null, out val);
            if (true == bRes)
            {
                // Only the low 24 bits are read, as red, green and blue; any byte above them is
                // ignored and the colour comes out opaque. Example: "FF6363" gives red 1 and green
                // and blue 99/255.
                float r = ((val >> 16) & 0xFF) / 255.0f;
                float g = ((val >> 8) & 0xFF) / 255.0f;
                float b = (val & 0xFF) / 255.0f;
                return new Color(r, g, b);
            }
            else
            {
                return Color.white;
            }
        }

        //  非SDK推荐方法直接打开 用此方法
        public static void OpenUrl(string strUrl, bool isOpenInGame = false)
        {
            // In-game opening goes through the ApolloService singleton; otherwise Unity's
            // Application.OpenURL hands the link to the system.
            if (isOpenInGame)
            {
                Singleton<ApolloService>.GetInstance().OpenUrl(strUrl);
            }
            else
            {
                Application.OpenURL(strUrl);
            }
        }

        /// <summary>
        /// 将秒转换为format字符串
        /// </summary>
        /// <param name="second"></param>
        /// <returns></returns>
        public static string SecondToFormatString(uint second, bool showHour)
        {
            // Example: 3725 seconds gives h 1, m 2, s 5, printed as "01:02:05", or as "02:05" when
            // showHour is false, in which case the hour part is not shown at all. The {0:00}
            // format pads to two digits but widens for 100 hours or more.
            uint h = second / 3600;
            uint m = second % 3600 / 60;
            uint s = second % 60;

            if (showHour)
            {
                return string.Format("{0:00}:{1:00}:{2:00}", h, m, s);
            }
            else
            {
                return string.Format("{0:00}:{1:00}", m, s);
            }
        }

        /// <summary>
        /// 获取pivot的对称点，如果toRotation为true则选择垂直竖向对成点，否则选择水平横向对称点
        /// </summary>
        public static UIWidget.Pivot GetReversePivot(UIWidget.Pivot pivot, bool isVertical)
        {
            UIWidget.Pivot retPivot = pivot;
            // isVertical only matters for the four corners. Edge pivots always flip across their
            // own axis (Top to Bottom, Left to Right), and Center maps to itself.
            switch(pivot)
            {
                case UIWidget.Pivot.TopLeft:
                    if(isVertical)
                    {
                        retPivot = UIWidget.Pivot.BottomLeft;
                    }
                    else
                    {
                        retPivot = UIWidget.Pivot.TopRight;
                    }
                    break;
                case UIWidget.Pivot.Top:
                    retPivot = UIWidget.Pivot.Bottom;
                    break;
                case UIWidget.Pivot.TopRight:
                    if(isVertical)
                    {
                        retPivot = UIWidget.Pivot.BottomRight;
                    }
                    else
                    {
                        retPivot = UIWidget.Pivot.TopLeft;
                    }
                    break;
                case UIWidget.Pivot.Left:
                    retPivot = UIWidget.Pivot.Right;
                    break;
                case UIWidget.Pivot.Center:
                    retPivot = UIWidget.Pivot.Center;
                    break;
                case UIWidget.Pivot.Right:
                    retPivot = UIWidget.Pivot.Left;
                    break;
                case UIWidget.Pivot.BottomLeft:
                    if(isVertical)
                    {
                        retPivot = UIWidget.Pivot.TopLeft;
                    }
                    else
                    {
                        retPivot = UIWidget.Pivot.BottomRight;
                    }
                    break;
                case UIWidget.Pivot.Bottom:
                    retPivot = UIWidget.Pivot.Top;
                    break;
                case UIWidget.Pivot.BottomRight:
                    if(isVertical)
                    {
                        retPivot = UIWidget.Pivot.TopRight;
                    }
                    else
                    {
                        retPivot = UIWidget.Pivot.BottomLeft;
                    }
                    break;
            }
            return retPivot;
        }

        public static string GetTimeSpanString(System.TimeSpan span)
        {
            string retTimeString = string.Empty;

            // Reads the Hours, Minutes and Seconds components rather than totals, so whole days
            // are not shown. Once a larger unit is printed, every smaller one follows: 1h 0m 5s
            // gives "1小时0分5秒" and 65 s gives "1分5秒". A span under one second gives an empty
            // string.
            if (span.Hours > 0)
            {
                retTimeString = retTimeString + span.Hours + "小时";
            }

            if (span.Hours > 0 || span.Minutes > 0)
            {
                retTimeString = retTimeString + span.Minutes + "分";
            }

            if (span.Hours > 0 || span.Minutes > 0 || span.Seconds > 0)
            {
                retTimeString = retTimeString + span.Seconds + "秒";
            }

            return retTimeString;
        }

        /// <summary>
        /// Bit flags, combined with OR, that choose which effect kinds PlayEffectOnNode restarts;
        /// All sets every bit of a positive int.
        /// </summary>
        public enum PlayEffectOnNodeType : int
        {
            None = 0x00,
            TweenPosition = 0x01,
            TweenAlpha = 0x02,
            ParticleSystem = 0x04,
            Animation = 0x08,
            Animator = 0x10,
            SpriteAnimation = 0x20,
            All = 0x7FFFFFFF
        }

        public static void PlayEffectOnNodeForLua(GameObject node, int playType, string animationName="")
        {
            // Lua passes the mask as a plain int; for example, 3 selects TweenPosition and
            // TweenAlpha.
            PlayEffectOnNode(node, (PlayEffectOnNodeType)playType, animationName);
        }

        /// <summary>
        /// 按指示在树形依附图结构的某个节点上播放特效
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="playType">特效类型</param>
        /// <param name="animationName">动画名称</param>
        public static void PlayEffectOnNode(GameObject node, PlayEffectOnNodeType playType, string animationName="")
        {
            // Each flag is tested on its own, so several kinds can run in one call. Each tween is
            // enabled, rewound and played forward, so a finished tween replays from its start.
            if (((int)PlayEffectOnNodeType.TweenAlpha & (int)playType) != 0)
            {
                TweenAlpha[] tweenAlphas = node.ExtGetComponentsInChildren<TweenAlpha>(false);
                for (int i = 0; i < tweenAlphas.Length; i++)
                {
                    tweenAlphas[i].enabled = true;
                    tweenAlphas[i].ResetToBeginning();
                    tweenAlphas[i].PlayForward();
                }
            }

            if (((int)PlayEffectOnNodeType.TweenPosition & (int)playType) != 0)
            {
                TweenPosition[] tweenPositions = node.ExtGetComponentsInChildren<TweenPosition>(false);
                for (int i = 0; i < tweenPositions.Length; i++)
                {
                    tweenPositions[i].enabled = true;
                    tweenPositions[i].ResetToBeginning();
                    tweenPositions[i].PlayForward();
                }
            }

            if (((int)PlayEffectOnNodeType.ParticleSystem & (int)playType) != 0)
            {
                ParticleSystem[] particleSystems = node.ExtGetComponentsInChildren<ParticleSystem>(false);
                for (int i = 0; i < particleSystems.Length; i++)
                {
                    // Stop, then Simulate to time 0 with children, then Play rewinds each particle
                    // system so it restarts instead of continuing from where it was.
                    particleSystems[i].Stop(true);
                    particleSystems[i].Simulate(0, true);
                    particleSystems[i].Play(true);
                }
            }

            // No Animator layer index is given, so the first state with the given name on any
            // layer is played.
            if (((int)PlayEffectOnNodeType.Animator & (int)playType) != 0)
            {
                Animator[] animators = node.ExtGetComponentsInChildren<Animator>(false);
                foreach (Animator a in animators)
                {
                    // A normalized time of 0.0 starts the state from its beginning even if it is
                    // already playing.
                    a.Play(animationName, -1, 0.0f);
                }
            }

            if (((int)PlayEffectOnNodeType.SpriteAnimation & (int)playType) != 0)
            {
                UISpriteAnimation[] animations = node.ExtGetComponentsInChildren<UISpriteAnimation>(false);
                foreach (UISpriteAnimation a in animations)
                {
                    // Each sprite animation is rewound to its first frame before it plays.
                    a.ResetToBeginning();
                    a.Play();
                }
            }
        }

        /// <summary>
        /// 检查源float数值是否为0
        /// </summary>
        /// <limitation>
        /// 检查源float数值不精确，只是为了近似计算服务
        /// </limitation>
        /// <param name="soource"></param>
        /// <returns></returns>
        public static bool FloatEqualsZero (float soource)
        {
            // The tolerance is ±1e-5 inclusive, so 0.00001 counts as zero and 0.00002 does not.
            if (soource <= 1e-5f && soource >= -1e-5f)  {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取灰阶shader(需要添加Transform (Gray))
        /// </summary>
        /// <returns></returns>
        public static Shader GetTextureGrayShader()
        {
            // The shader is looked up by name through ResourceService.
            return ResourceService.FindShader("Shaders/Transparent Colored (Gray)");
        }

        /// <summary>
        /// 获取正常shader(ETC不能使用这个shader)
        /// </summary>
        /// <returns></returns>
        public static Shader GetTextureNormalShader()
        {
            return ResourceService.FindShader("Unlit/Transparent Colored");
        }

        /// <summary>
        /// 找到UI节点最大深度
        /// </summary>
        /// <param name="root"></param>
        /// <returns></returns>
        public static int GetUIMaxDepth(GameObject root)
        {
            // Starts at int.MinValue, so a root with no widgets returns int.MinValue; the true
            // argument also includes inactive widgets.
            int maxDepth = int.MinValue;
            var widgets = root.GetComponentsInChildren<UIWidget>(true);
            if (widgets != null)
            {
                for (var i = 0; i < widgets.Length; ++i)
                {
                    var wght = widgets[i];
                    if (wght != null && wght.depth > maxDepth)
                    {
                        maxDepth = wght.depth;
                    }
                }
            }
            return maxDepth;
        }

        /// <summary>
        /// 道具类型排序权值
        /// </summary>
        public static int GetItemTypeSortPriority(CSProtocol.MGROUP_CS_ITEM_TYPE type)
        {
            // Matching is by enum member name: the item type's name is parsed as an
            // ItemSortPriority member.
            string name = System.Enum.GetName(typeof(CSProtocol.MGROUP_CS_ITEM_TYPE), type);
            int item = 0;
            try
            {
                item = (int)System.Enum.Parse(typeof(ItemSortPriority), name);
                return item;
            }
            catch (Exception e)
            {
                Log.LogE("GetItemTypeSortPriority:" + e.Message);
                return item;
            }
        }
        
        /// <summary>
        /// 计算Tip合适的位置
        /// </summary>
        /// <param name="position">被点击核心的世界坐标</param>
        /// <param name="off">上下偏移量,单位像素</param>
        public static Vector3 CalculateTipPosition( Transform tip, Vector3 position, float off = 50f )
        {
            if( tip == null )
            {
                // A null tip returns Vector3.zero, not the given position.
                return Vector3.zero;
            }

            // upDownOffset is the gap between the point and the tip; leftRightOffset only adds
            // margin in the test for room above.
            float upDownOffset = off;
            float leftRightOffset = 10.0f; // 上下滑动偏移量  left 和right偏移量是10

            //转换坐标到屏幕坐标
            Vector3 tempPosition = UICamera.mainCamera.WorldToScreenPoint( position );

            // The tip's world bounds are projected through the UI camera to get its size in screen
            // pixels, which is what the screen-edge tests below compare against.
            var tipBounds = NGUIMath.CalculateAbsoluteWidgetBounds( tip );
            //获取控件的宽和高
            var tipMax = UICamera.mainCamera.WorldToScreenPoint( tipBounds.max );
            var tipMin = UICamera.mainCamera.WorldToScreenPoint( tipBounds.min );
            float tipHeight = Mathf.Abs(tipMax.y - tipMin.y);
            float tipWidth  = Mathf.Abs(tipMax.x - tipMin.x);
            // Orientation 1 puts the tip above the point. It is chosen when point y + off + 10 +
            // tip height stays within Screen.height (screen y grows upward); it then moves to 2
            // (left of the point) or 3 (right) if half the tip width would pass the right or left
            // edge. Example: off 50, Screen.height 1080, point y 800 and tip height 200 give 1060,
            // so it fits.
            Vector2 tempSize = new Vector2( tipWidth, tipHeight ) ;

            //判断位置只能判断核心位置
            int orientation = 1; // 1:下  2:左  3:右

            // 尽量保证往下弹,左右是后备方案,说明下方没有足够空间了
            if( ( tempPosition.y + upDownOffset + leftRightOffset + tempSize.y ) <= Screen.height )
            {
                if( ( tempPosition.x + tempSize.x / 2 ) > Screen.width )
                {
                   orientation = 2; 
                }
                else if( ( tempPosition.x - tempSize.x / 2 ) < 0 )
                {
                    orientation = 3;
                }
                else
                {
                    orientation = 1;
                }
            }
            else if( ( tempPosition.x - upDownOffset - leftRightOffset - tempSize.x ) < 0  )
            {
                // With no room above, the tip goes right (3) when a left placement would cross x =
                // 0, and left (2) otherwise; this test subtracts the vertical offset from x as
                // well.
                orientation = 3;
            }
            else
            {
                orientation = 2;
            }

            // 获取UI比例
            float ratio = ( float ) ( NGUITools.GetRoot( tip.gameObject ).GetComponent<UIRoot>().activeHeight ) / Screen.height;
            // 由于图片的锚点不一定在中心点要调整
            tempSize *= ratio;

            // Sizes were scaled by UIRoot.activeHeight / Screen.height to turn screen pixels into
            // NGUI units, for example 720 / 1440 = 0.5. tip.parent must exist, because the point
            // is converted into its local space.
            var localPosition = tip.parent.InverseTransformPoint( position );
            // 向上调整
            if( orientation == 1 )
            {
                // Half the scaled size is added on top of the offset, so a tip with a centred
                // pivot sits next to the point; orientations 2 and 3 shift only x and keep the
                // point's height.
                localPosition.y += upDownOffset + tempSize.y / 2.0f;
            }
            else if( orientation == 2 )
            {
                localPosition.x -= upDownOffset + tempSize.x / 2.0f;
            }
            else if( orientation == 3 )
            {
                localPosition.x += upDownOffset + tempSize.x / 2.0f;
            }

            return localPosition;
        }

        /// <summary>
        /// 改变csObject下所有的widget的depth
        /// </summary>
        /// <param name="obj"></param>
        public static void AlterWidgetDepth(GameObject obj, int depth)
        {
            // Adds depth as an offset to every widget, inactive ones included, rather than setting
            // it; a negative value lowers them.
            if (obj == null)
            {
                return;
            }
            var widgets = obj.GetComponentsInChildren<UIWidget>(true);
            if (widgets != null)
            {
                for (var i = 0; i < widgets.Length; ++i)
                {
                    widgets[i].depth += depth;
                }
            }
        }

        /// <summary>
        /// UI坐标系世界坐标->摄像机截屏坐标
        /// </summary>
        public static Vector3 GetUiPositionFromWorldPosition(Vector3 wpos )
		{
            // The point is projected with Camera.main to the screen and then unprojected with the
            // NGUI camera after z is zeroed; without a UI camera, the screen position itself is
            // returned.
            Vector3 screenPos = UnityEngine.Camera.main.WorldToScreenPoint(wpos);
            screenPos.z = 0;

            Vector3 wp = screenPos;

            var uiCame = UICamera.mainCamera;
            if (uiCame != null)
                wp = uiCame.ScreenToWorldPoint(screenPos);
            
            return wp;
		}

        /// <summary> 设置noUi的layer层[传int类型参数] </summary>
        public static void SetGameObjLayerByInt(GameObject obj, int layer)
        {
            if (null != obj)
            {
                obj.ExtSetLayerRecursively(layer);
            }
        }

        /// <summary> 设置noUi的layer层[传layerName参数] </summary>
        public static void SetGameObjLayerByString(GameObject obj, string layer)
        {
            if (null != obj)
            {
                // LayerMask.NameToLayer returns -1 for an unknown name, and that value is passed
                // on unchanged.
                obj.ExtSetLayerRecursively(LayerMask.NameToLayer(layer));
            }
        }

        /// <summary>
        /// 根据指定摄像机截屏
        /// </summary>
        /// <param name="camera">目标摄像机</param>
        /// <param name="leftTop">左上角的世界坐标</param>
        /// <param name="rightBottom">右下角的世界坐标</param>
        public static void CaptureCameraAndShareToSns(Camera camera, Vector3 leftTop, Vector3 rightBottom)
        {
            Rect captureRect = new Rect();
            // The corner world points are projected to screen space to form the capture rectangle;
            // its width and height are truncated to ints for the texture size.
            captureRect.min = camera.WorldToScreenPoint(leftTop);
            captureRect.max = camera.WorldToScreenPoint(rightBottom);
            Texture2D t = new Texture2D((int)captureRect.width, (int)captureRect.height);
            // ReadPixels reads from the active render target, so the camera's target texture is
            // made active for the read and reset to null afterwards.
            RenderTexture.active = camera.targetTexture;
            t.ReadPixels(captureRect, 0, 0);
            t.Apply();
            RenderTexture.active = null;
            byte[] png = t.EncodeToPNG();

            t.Compress(false);
        }

        /// <summary> 给监狱拿来的节点适配父节点里面的拖动组件 </summary>
        public static void AdapterDragScrollView(GameObject obj)
        {
            // Every UIDragScrollView under obj is pointed at the nearest UIScrollView among its
            // parents; nothing changes when no such scroll view is found.
            var dragScrollViews = obj.ExtGetComponentsInChildren<UIDragScrollView>(false);
            if (null != dragScrollViews && dragScrollViews.Length > 0)
            {
                //  获取父节点下面的拖动ScrollView组件
                UIScrollView scrollView = obj.ExtGetComponentInParent<UIScrollView>();
                if (null != scrollView)
                {
                    for (int i = 0; i < dragScrollViews.Length; ++i)
                    {
                        if (dragScrollViews[i].scrollView != scrollView)
                        {
                            dragScrollViews[i].scrollView = scrollView;
                        }
                    }
                }
            }
        }

        public static bool IsAnyInput()
        {
            // A held key or mouse button, one pressed this frame, or any touch counts as input.
            return Input.anyKey || Input.anyKeyDown || Input.touchCount > 0;
        }

        /// <summary>
        /// These build queries return fixed answers, whatever platform the code runs on.
        /// </summary>
        public static bool IsPublish()
        {
            return true;
        }

        public static bool IsEditor()
        {
            return false;
        }

        public static bool IsMobileIos()
        {
            return false;
        }

        public static bool IsMobileAndroid()
        {
            return true;
        }

        public static byte GetAppCompileType()
        {
            return 1;
        }

        public static bool IsExpVer()
        {
            return false;
        }

        public static bool IsInternational()
        {
            return true;
        }

        /// <summary>
        /// Extension on Transform that sets local position to zero, scale to one and rotation to
        /// identity; a null transform is ignored.
        /// </summary>
        public static void ResetTransform(this UnityEngine.Transform tf)
        {
            if (null == tf) return;
            tf.ExtSetLocalPosition(Vector3.zero);
            tf.ExtSetLocalScale(Vector3.one);
            tf.ExtSetLocalRotation(Quaternion.identity);
        }

        /// <summary>
        /// 查找指定节点的子节点中名字为childName的所有节点
        /// </summary>
        /// <param name="parent">指定节点</param>
        /// <param name="childName">子节点的名字</param>
        /// <returns>只返回节点数组，为什么不返回GameObject数组呢？因为如果需要改变节点属性，节点就需要调用一次transform，返回transform，如果使用返回GameObject的话，如果还需要其他属性，还是需要调用一次transform属性、返回transform的话，后续可以直接转换为GameObject，不再另外调用、</returns>
        public static Transform[] FindAllChildInOneChild(Transform parent, string childName)
        {
            Transform[] returnResult = null;
            if (parent == null)
            {
                return new Transform[0];
            }
            // Only the first direct match named childName is used, and its direct children are
            // returned, not deeper descendants.
            var targetChild = parent.FindChild(childName);
            if (targetChild)
            {
                var childCount = targetChild.childCount;
                returnResult = new Transform[childCount];
                for (var i = 0; i < childCount; ++i)
                {
                    Transform temp = targetChild.GetChild(i);
                    returnResult[i] = temp;
                }
            }
            // A null parent gives an empty array but a missing child gives null, so callers must
            // handle both results.
            return returnResult;
        }

        /// <summary>
        /// Upper bound GetRankSprite uses for ranks that have an icon.
        /// </summary>
        public const int Rank3 = 3;
    }
}
