/*
 * Prefab-wrapper contract that exposes an asset name and a custom ID, with update,
 * apply-to-UIPrefabClass and destroy calls.
 */
namespace Assets.Scripts.Framework.UI
{
    public interface IUIPrefabClassAsyn
    {
        string AssetName
        {
            get;
        }

        int CustomID
        {
            get;
        }

        void Destroy();
        void UpdateUI(string id, object param);
        void ApplyUpdateUI(UIPrefabClass prefabClass);
    }
}
