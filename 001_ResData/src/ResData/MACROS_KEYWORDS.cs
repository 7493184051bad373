namespace ResData
{
    public partial class MACROS_KEYWORDS
    {
    }
}
