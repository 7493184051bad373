/*
 * Pairs AGE action common data with an AGE action.
 */
using AGE;

namespace Assets.Scripts.Framework.AssetService
{
    public class AgeAsset
    {
        public ActionCommonData CommonData;
        public Action            Act;
    }
}
