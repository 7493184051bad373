/*
 * Turns a color name or hex text into a Unity Color. Null or empty input yields white. Any other
 * input is lowercased and matched against a fixed table of named colors, each converted through
 * Util.HexToColor. Input not in the table is tried as hex text, optionally led by '#', parsed two
 * characters per channel, with an optional alpha pair. Parse failures are logged and give white
 * instead of propagating, so white is both a real answer and the fallback.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace ZenvaRen
{
    /// <summary>
    /// NameToColor needs no setup call before use; every result comes from the switch table or the
    /// hex parser in its default branch.
    /// </summary>
    public static class ColorTable
    {
        private static Dictionary<string, int> _colorNameToValue;

        /// <summary>
        /// Matching ignores case because the name is lowercased first, so "DarkRed" and "darkred"
        /// reach the same case. Surrounding spaces are not trimmed: " red" misses the table and, at
        /// four characters, ends as white.
        /// </summary>
        public static Color NameToColor(string name)
        {
            // Default color white
            if (string.IsNullOrEmpty(name))
            {
                // Returning before the lowercase step also keeps ToLower from being called on
                // null.
                return Color.white;
            }

            // Both the named cases and the hex digits are compared in lowercase from here on, and
            // the error log shows this lowercased form.
            name = name.ToLower();
            // Each named case returns at once, so only the default branch can reach the code after
            // the switch.
            switch (name)
            {
                // Every table entry hands a 32-bit literal to Util.HexToColor; how the literal
                // maps to channels is decided by that helper, not here.
                case "aliceblue":
                    return Util.HexToColor(0xfff0f8ff);
                case "antiquewhite":
                    return Util.HexToColor(0xfffaebd7);
                // aqua and cyan use the same literal, so both names give an identical Color.
                case "aqua":
                    return Util.HexToColor(0xff00ffff);
                case "aquamarine":
                    return Util.HexToColor(0xff7fffd4);
                case "azure":
                    return Util.HexToColor(0xfff0ffff);
                case "beige":
                    return Util.HexToColor(0xfff5f5dc);
                case "bisque":
                    return Util.HexToColor(0xffffe4c4);
                case "black":
                    return Util.HexToColor(0xff000000);
                case "blanchedalmond":
                    return Util.HexToColor(0xffffebcd);
                case "blue":
                    return Util.HexToColor(0xff0000ff);
                case "blueviolet":
                    return Util.HexToColor(0xff8a2be2);
                case "brown":
                    return Util.HexToColor(0xffa52a2a);
                case "burlywood":
                    return Util.HexToColor(0xffdeb887);
                case "cadetblue":
                    return Util.HexToColor(0xff5f9ea0);
                case "chartreuse":
                    return Util.HexToColor(0xff7fff00);
                case "chocolate":
                    return Util.HexToColor(0xffd2691e);
                case "coral":
                    return Util.HexToColor(0xffff7f50);
                case "cornflowerblue":
                    return Util.HexToColor(0xff6495ed);
                case "cornsilk":
                    return Util.HexToColor(0xfffff8dc);
                case "crimson":
                    return Util.HexToColor(0xffdc143c);
                case "cyan":
                    return Util.HexToColor(0xff00ffff);
                case "darkblue":
                    return Util.HexToColor(0xff00008b);
                case "darkcyan":
                    return Util.HexToColor(0xff008b8b);
                case "darkgoldenrod":
                    return Util.HexToColor(0xffb8860b);
                case "darkgray":
                    return Util.HexToColor(0xffa9a9a9);
                case "darkgreen":
                    return Util.HexToColor(0xff006400);
                case "darkkhaki":
                    return Util.HexToColor(0xffbdb76b);
                case "darkmagenta":
                    return Util.HexToColor(0xff8b008b);
                case "darkolivegreen":
                    return Util.HexToColor(0xff556b2f);
                case "darkorange":
                    return Util.HexToColor(0xffff8c00);
                case "darkorchid":
                    return Util.HexToColor(0xff9932cc);
                case "darkred":
                    return Util.HexToColor(0xff8b0000);
                case "darksalmon":
                    return Util.HexToColor(0xffe9967a);
                case "darkseagreen":
                    return Util.HexToColor(0xff8fbc8f);
                case "darkslateblue":
                    return Util.HexToColor(0xff483d8b);
                case "darkslategray":
                    return Util.HexToColor(0xff2f4f4f);
                case "darkturquoise":
                    return Util.HexToColor(0xff00ced1);
                case "darkviolet":
                    return Util.HexToColor(0xff9400d3);
                case "deeppink":
                    return Util.HexToColor(0xffff1493);
                case "deepskyblue":
                    return Util.HexToColor(0xff00bfff);
                case "dimgray":
                    return Util.HexToColor(0xff696969);
                case "dodgerblue":
                    return Util.HexToColor(0xff1e90ff);
                case "firebrick":
                    return Util.HexToColor(0xffb22222);
                case "floralwhite":
                    return Util.HexToColor(0xfffffaf0);
                case "forestgreen":
                    return Util.HexToColor(0xff228b22);
                // fuchsia and magenta are likewise two names for one literal.
                case "fuchsia":
                    return Util.HexToColor(0xffff00ff);
                case "gainsboro":
                    return Util.HexToColor(0xffdcdcdc);
                case "ghostwhite":
                    return Util.HexToColor(0xfff8f8ff);
                case "gold":
                    return Util.HexToColor(0xffffd700);
                case "goldenrod":
                    return Util.HexToColor(0xffdaa520);
                // Only the spelling "gray" exists, here and in its compounds such as darkgray and
                // slategray; "grey" forms go to the default branch.
                case "gray":
                    return Util.HexToColor(0xff808080);
                // green and lime are separate cases with different literals, so one name cannot
                // stand in for the other.
                case "green":
                    return Util.HexToColor(0xff008000);
                case "greenyellow":
                    return Util.HexToColor(0xffadff2f);
                case "honeydew":
                    return Util.HexToColor(0xfff0fff0);
                case "hotpink":
                    return Util.HexToColor(0xffff69b4);
                case "indianred":
                    return Util.HexToColor(0xffcd5c5c);
                case "indigo":
                    return Util.HexToColor(0xff4b0082);
                case "ivory":
                    return Util.HexToColor(0xfffffff0);
                case "khaki":
                    return Util.HexToColor(0xfff0e68c);
                case "lavender":
                    return Util.HexToColor(0xffe6e6fa);
                case "lavenderblush":
                    return Util.HexToColor(0xfffff0f5);
                case "lawngreen":
                    return Util.HexToColor(0xff7cfc00);
                case "lemonchiffon":
                    return Util.HexToColor(0xfffffacd);
                case "lightblue":
                    return Util.HexToColor(0xffadd8e6);
                case "lightcoral":
                    return Util.HexToColor(0xfff08080);
                case "lightcyan":
                    return Util.HexToColor(0xffe0ffff);
                case "lightgoldenrodyellow":
                    return Util.HexToColor(0xfffafad2);
                case "lightgray":
                    return Util.HexToColor(0xffd3d3d3);
                case "lightgreen":
                    return Util.HexToColor(0xff90ee90);
                case "lightpink":
                    return Util.HexToColor(0xffffb6c1);
                case "lightsalmon":
                    return Util.HexToColor(0xffffa07a);
                case "lightseagreen":
                    return Util.HexToColor(0xff20b2aa);
                case "lightskyblue":
                    return Util.HexToColor(0xff87cefa);
                case "lightslategray":
                    return Util.HexToColor(0xff778899);
                case "lightsteelblue":
                    return Util.HexToColor(0xffb0c4de);
                case "lightyellow":
                    return Util.HexToColor(0xffffffe0);
                case "lime":
                    return Util.HexToColor(0xff00ff00);
                case "limegreen":
                    return Util.HexToColor(0xff32cd32);
                case "linen":
                    return Util.HexToColor(0xfffaf0e6);
                case "magenta":
                    return Util.HexToColor(0xffff00ff);
                case "maroon":
                    return Util.HexToColor(0xff800000);
                case "mediumaquamarine":
                    return Util.HexToColor(0xff66cdaa);
                case "mediumblue":
                    return Util.HexToColor(0xff0000cd);
                case "mediumorchid":
                    return Util.HexToColor(0xffba55d3);
                case "mediumpurple":
                    return Util.HexToColor(0xff9370db);
                case "mediumseagreen":
                    return Util.HexToColor(0xff3cb371);
                case "mediumslateblue":
                    return Util.HexToColor(0xff7b68ee);
                case "mediumspringgreen":
                    return Util.HexToColor(0xff00fa9a);
                case "mediumturquoise":
                    return Util.HexToColor(0xff48d1cc);
                case "mediumvioletred":
                    return Util.HexToColor(0xffc71585);
                case "midnightblue":
                    return Util.HexToColor(0xff191970);
                case "mintcream":
                    return Util.HexToColor(0xfff5fffa);
                case "mistyrose":
                    return Util.HexToColor(0xffffe4e1);
                case "moccasin":
                    return Util.HexToColor(0xffffe4b5);
                case "navajowhite":
                    return Util.HexToColor(0xffffdead);
                case "navy":
                    return Util.HexToColor(0xff000080);
                case "oldlace":
                    return Util.HexToColor(0xfffdf5e6);
                case "olive":
                    return Util.HexToColor(0xff808000);
                case "olivedrab":
                    return Util.HexToColor(0xff6b8e23);
                case "orange":
                    return Util.HexToColor(0xffffa500);
                case "orangered":
                    return Util.HexToColor(0xffff4500);
                case "orchid":
                    return Util.HexToColor(0xffda70d6);
                case "palegoldenrod":
                    return Util.HexToColor(0xffeee8aa);
                case "palegreen":
                    return Util.HexToColor(0xff98fb98);
                case "paleturquoise":
                    return Util.HexToColor(0xffafeeee);
                case "palevioletred":
                    return Util.HexToColor(0xffdb7093);
                case "papayawhip":
                    return Util.HexToColor(0xffffefd5);
                case "peachpuff":
                    return Util.HexToColor(0xffffdab9);
                case "peru":
                    return Util.HexToColor(0xffcd853f);
                case "pink":
                    return Util.HexToColor(0xffffc0cb);
                case "plum":
                    return Util.HexToColor(0xffdda0dd);
                case "powderblue":
                    return Util.HexToColor(0xffb0e0e6);
                case "purple":
                    return Util.HexToColor(0xff800080);
                case "red":
                    return Util.HexToColor(0xffff0000);
                case "rosybrown":
                    return Util.HexToColor(0xffbc8f8f);
                case "royalblue":
                    return Util.HexToColor(0xff4169e1);
                case "saddlebrown":
                    return Util.HexToColor(0xff8b4513);
                case "salmon":
                    return Util.HexToColor(0xfffa8072);
                case "sandybrown":
                    return Util.HexToColor(0xfff4a460);
                case "seagreen":
                    return Util.HexToColor(0xff2e8b57);
                case "seashell":
                    return Util.HexToColor(0xfffff5ee);
                case "sienna":
                    return Util.HexToColor(0xffa0522d);
                case "silver":
                    return Util.HexToColor(0xffc0c0c0);
                case "skyblue":
                    return Util.HexToColor(0xff87ceeb);
                case "slateblue":
                    return Util.HexToColor(0xff6a5acd);
                case "slategray":
                    return Util.HexToColor(0xff708090);
                case "snow":
                    return Util.HexToColor(0xfffffafa);
                case "springgreen":
                    return Util.HexToColor(0xff00ff7f);
                case "steelblue":
                    return Util.HexToColor(0xff4682b4);
                case "tan":
                    return Util.HexToColor(0xffd2b48c);
                case "teal":
                    return Util.HexToColor(0xff008080);
                case "thistle":
                    return Util.HexToColor(0xffd8bfd8);
                case "tomato":
                    return Util.HexToColor(0xffff6347);
                case "turquoise":
                    return Util.HexToColor(0xff40e0d0);
                case "violet":
                    return Util.HexToColor(0xffee82ee);
                case "wheat":
                    return Util.HexToColor(0xfff5deb3);
                // Because white is also returned for null, empty and unparsable input, a white
                // result alone cannot tell a match from a failure.
                case "white":
                    return Util.HexToColor(0xffffffff);
                case "whitesmoke":
                    return Util.HexToColor(0xfff5f5f5);
                case "yellow":
                    return Util.HexToColor(0xffffff00);
                case "yellowgreen":
                    return Util.HexToColor(0xff9acd32);
                // Unknown input shorter than six characters, such as "grey" (4) or "#fff" (4),
                // skips parsing and ends at the final white return with nothing logged.
                default:
                    // Check if it is in hex format
                    if (!string.IsNullOrEmpty(name) && name.Length >= 6)
                    {
                        // An index past the end of the string and a non-hex character both throw
                        // inside this block and are handled by the catch below.
                        try
                        {
                            // Each channel is built from exactly two characters, so no three-digit
                            // shorthand is understood.
                            string rString = string.Empty;
                            string gString = string.Empty;
                            string bString = string.Empty;
                            string aString = string.Empty;

                            char firstChar = name[0];
                            int index = 0;
                            // Skipping the '#' just starts reading one character later, so
                            // "ff8000" and "#ff8000" give the same color.
                            if (firstChar == '#')
                            {
                                index++;
                            }

                            // index advances past each character it reads, so after blue it stands
                            // at 6, or at 7 with '#', where the optional alpha pair begins.
                            rString += name[index++];
                            rString += name[index++];
                            gString += name[index++];
                            gString += name[index++];
                            bString += name[index++];
                            bString += name[index++];

                            // Trace for "#ff8000": r from "ff" is 255, g from "80" is 128 and b
                            // from "00" is 0. An unknown name such as "darkgrey" also arrives
                            // here: "da" parses as 218, but "rk" throws FormatException, so it is
                            // logged and becomes white.
                            int r = int.Parse(rString, NumberStyles.HexNumber);
                            int g = int.Parse(gString, NumberStyles.HexNumber);
                            int b = int.Parse(bString, NumberStyles.HexNumber);

                            int alpha = 255;
                            // The length test counts the '#' too: "#ff8000" (7) keeps alpha at
                            // 255, while "ff800080" (8) and "#ff800080" (9) read it. "#ff80008"
                            // (8) passes the test, but reading its second alpha digit goes past
                            // the end, so the catch returns white. Characters after the alpha pair
                            // are never read.
                            if (name.Length >= 8)
                            {
                                aString += name[index++];
                                aString += name[index++];
                                // For example, "80" gives an alpha of 128.
                                alpha = int.Parse(aString, NumberStyles.HexNumber);
                            }

                            // Channels are scaled from 0–255 to Unity's 0–1 floats; 128/255 is
                            // about 0.502.
                            Color clr = new Color(r / 255.0f, g / 255.0f, b / 255.0f, alpha / 255.0f);
                            return clr;
                        }
                        catch (System.Exception ex)
                        {
                            Debug.LogError(string.Format("Parse color {0} error", name));
                            Debug.LogException(ex);
                            // This matches the empty-input default rather than passing the
                            // exception to the caller.
                            return Color.white;
                        }
                    }
                    // Only unmatched input shorter than six characters reaches here.
                    break;
            }
            // This is the shared fallback after break; the named cases and the try block have
            // already returned.
            return Color.white;
        }
    }
}
