/*
 * Codes system tip display styles 1 to 8, with INVALID at 0 as the default value.
 */
namespace ResData {

    public enum SYS_TIPS_STYLE {
        SYS_TIPS_STYLE_INVALID = 0,
        SYS_TIPS_STYLE_IDIP_MARQUEE = 1,
        SYS_TIPS_STYLE_NORMAL = 2,
        SYS_TIPS_STYLE_SCENE = 3,
        SYS_TIPS_STYLE_SCENE_UI = 4,
        SYS_TIPS_STYLE_SCENE_MIN_MAP = 5,
        SYS_TIPS_STYLE_SCENE_TOP = 6,
        SYS_TIPS_STYLE_OL_BATTLE = 7,
        SYS_TIPS_STYLE_GET_HERO = 8,
    }
}
