/*
 * Label and image display options with explicit values; each enum has Default as 0, so an unset
 * field reads as Default. Alignments 1 to 9 run row by row from top left to bottom right.
 */
namespace Brivanix.Map
{
    public enum AEllipsis
    {
        Default = 0,
        Tail = 1,
        Middle = 2,
        Head = 3,
    }

    public enum AImageType
    {
        Default = 0,
        PNG = 1,
        JPG = 2,
    }

    public enum ATextAlignment
    {
        Default = 0,

        TopLeft = 1,
        TopCenter = 2,
        TopRight = 3,

        CenterLeft = 4,
        Center = 5,
        CenterRight = 6,

        BottomLeft = 7,
        BottomCenter = 8,
        BottomRight = 9,
    }
}
