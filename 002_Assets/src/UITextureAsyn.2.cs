/*
 * A Unity component that asks UITextureManager to load a texture or material by name and id, then
 * applies the loaded CResource to a RawImage on the same GameObject. SetTexture and SetMaterial
 * first validate the name and id pair against MCDResHrefDB through CheckRes, and only then pass
 * the request on with a "Texture" or "Material" kind string. OnLoadAssetCompleted takes a loaded
 * result, records it in mObject, mResource and mObjectId, and decides whether to apply it.
 * UnloadAsset hands the component back to the manager for freeing and clears that state.
 */
using UnityEngine;

using Assets.Plugins.Utility;
using Assets.Plugins.Resource;

public class UITextureAsyn : MonoBehaviour
{
    /// <summary>
    /// The resource most recently accepted by OnLoadAssetCompleted; null when nothing is held.
    /// </summary>
    private Object mObject;
    public CResource mResource;
    /// <summary>
    /// Id recorded for accepted results; 0 means none is recorded, and UnloadAsset resets it to 0.
    /// </summary>
    private int mObjectId = 0;
    private UnityEngine.UI.Text mDefaultText;

    public void SetTexture(string resName, int resId = 10000, int LangPackNum = 2)
    {
        if ( CheckRes(resName, resId) ) 
        {
            UITextureManager.instance.SetTexture(this, resName, resId, "Texture", LangPackNum);
        }
    }

    public void SetMaterial(string resName, int resId = 10000, int LangPackNum = 2)
    {
        if ( CheckRes(resName, resId) )
        {
            UITextureManager.instance.SetTexture(this, resName, resId, "Material", LangPackNum);
        }
    }

    /// <summary>
    /// Returns true only when resId is non-zero, resName is not null, the table has an entry for
    /// resId whose AssetName equals resName, and that name differs from the currently held
    /// mResource.
    /// </summary>
    private bool CheckRes(string resName, int resId)
    {
        MCDResHrefTableItem info;
        if (resId == 0 || resName == null)
        {
            Debug.Log("texture is null" + resName + "  " + resId);
            return false;
        }
        else if (MCDResHrefDB.Instance().GetInfo(resId, out info) == true)
        {
            if (info.AssetName.Equals(resName) == false)
            {
                Debug.Log(resId + "("+resName + ") not in cdresnamelist!!!");
                return false;
            }

            // A request for the resource already held is refused, so no new load reaches the
            // manager.
            if (mResource != null && mResource.name.Equals(resName))
            {
                Debug.Log(resName + " is the assigned!");
                return false;
            }
        }
        else
        {
            Debug.Log(resId + " not in cdresname table!!!");
            return false;
        }

        return true;
    }

    public void OnLoadAssetCompleted(string assetName, int id, CResource resource)
    { 
        // A null result is tolerated only when a RawImage exists; in that case the code below
        // clears the held state.
        if(resource==null && this.gameObject.GetComponent<UnityEngine.UI.RawImage>() ==null )
        {
            Debug.Log(assetName + " can't read!!!!");
            return;
        }
        // When an object of the same type is already held, the id decides what happens: an id of
        // 10000 or more replaces all three fields. The range check admits only 300, which stores
        // mObjectId 300 - 300 = 0 when the name changes. Any other id is dropped unless it equals
        // a non-zero mObjectId.
        if ((mObject != null) && (resource != null) && (mObject.GetType() == resource.GetType())) 
        {
            if(id >=10000)
            {
                mObjectId = id;
                mObject = resource;
                mResource = resource;
            }else if(id >=300 && id<301 && ( (mResource==null) || (mResource.name != resource.name) ))
            {
                mResource = resource;
                mObjectId = id -300;
            }
            else if (mObjectId == 0 || id != mObjectId ) {
                return;
            }
         
        }

        UnityEngine.UI.RawImage img = this.gameObject.GetComponent<UnityEngine.UI.RawImage>();

        if (img != null)
        {
            // A previously held material that differs from the new result is released through the
            // manager before it is replaced.
            if (mObject != resource && mObject != null && mObject.GetType() == typeof(UnityEngine.Material)) 
            {
                UITextureManager.instance.FreeUIMaterial(this);
            }

            mObject = resource;
            // mResource follows every result, the first one included; a null result clears it.
            mResource = resource;
            if (mObject != null && img != null)
            {
                // This compares exact runtime types, so a type derived from Texture does not take
                // this branch.
                if (mObject.GetType() == typeof(Texture))
                {
                    img.texture = (Texture)mObject;
                    return;
                }

                // The image is only rewritten when its material differs from the held object, or
                // when its rendering material is not exactly a Material.
                if (img.material != mObject ||
                    (img.materialForRendering != null && img.materialForRendering.GetType() != typeof(UnityEngine.Material)))
                {   
                    if (mObject.GetType() == typeof(Texture))
                    {
                        img.texture = (Texture)mObject;
                    }
                    else if(resource.GetType() == typeof(Assets.Plugins.Resource.CResource) && resource.mType == CResourceType.TextureAsset )
                    {
                        if(img.texture != mResource.texture)
                        {
                            img.texture = mResource.texture;
                        }
                    }
                    else {
                        img.material = (Material)mObject;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Unity calls OnGUI for every GUI event, so this logs repeatedly for as long as mObject is
    /// null.
    /// </summary>
    void OnGUI()
    {
        if (mObject == null)
        {
            Debug.Log("OnGUI = null");
        }
    }

    /// <summary>
    /// With nothing held, this only looks up a Text component and logs when there is none.
    /// Otherwise it frees the texture, also frees the material when the held object is exactly a
    /// Material, and clears all three fields.
    /// </summary>
    public void UnloadAsset()
    {
        if (mObject == null && mObjectId==0)
        {
            mDefaultText = this.gameObject.GetComponent<UnityEngine.UI.Text>();
            if (mDefaultText == null)
            {
                Debug.Log("asset is null, can't unload!!!!!");
            }
        }
        else
        {
            UITextureManager.instance.FreeUITexture(this);
            if (mObject != null && mObject.GetType() == typeof(UnityEngine.Material))
            {
                UITextureManager.instance.FreeUIMaterial(this);
            }
            mObjectId = 0;
            mObject = null;
            mResource = null;
        }
    }
}
