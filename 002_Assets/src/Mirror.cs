/*
 * Keeps the character render adapters under the scene's actor root showing a reflection instead of
 * a shadow. Start finds the root by path, with a fallback path. Update collects the adapters and,
 * every frame, turns Shadow off and turns Reflect on only when the automatic device level is
 * high-end.
 */
using UnityEngine;
using Assets.Scripts.Framework.GFX.RenderAdapter;
using XUPorterJSON;
using Assets.Plugins.Common;

public class Mirror : MonoBehaviour
{
	private bool setted = false;
    private CharacterRenderAdapter[] adapters;
    private GameObject RootGO = null;
    private int prevChildCount = -1;

	void Update ()
    {
        if (RootGO != null)
        {
            // The first fetch leaves prevChildCount at -1, so the next frame fetches again once
            // and records the real child count; after that, only a change in count triggers a new
            // fetch.
            if (adapters == null)
            {
                adapters = RootGO.GetComponentsInChildren<CharacterRenderAdapter>();
            }
            else if (prevChildCount != RootGO.transform.childCount)
            {
                prevChildCount = RootGO.transform.childCount;
                adapters = RootGO.GetComponentsInChildren<CharacterRenderAdapter>();
            }
        }

        if (adapters != null)
        {
            for (int i = 0; i < adapters.Length; ++i)
            {
                CharacterRenderAdapter adapter = adapters[i];
                if (adapter != null)
                {
                    adapter.SetMultiPassEffect(CharacterRenderAdapter.MultiPassEffectType.Shadow, false);
                    if (SimpleSingleton<SystemSetting>.GetInstance().AutoDeviceLevel == SystemSetting.DeviceLevel.Highend)
                    {
                        adapter.SetMultiPassEffect(CharacterRenderAdapter.MultiPassEffectType.Reflect, true);
                    }
                }
            }
        }
	}

    void Start()
    {
        RootGO = GameObject.Find("SceneRes/Actor");
        if (RootGO == null)
        {
            RootGO = GameObject.Find("SceneRootNode/EntityNode/Normal");
        }
    }
}
