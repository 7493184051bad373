/*
 * Each public call lazily creates the inherited viewMethod, fills one field of it and hands it to
 * the base UpdateUI with the Scene target. pageList mirrors the pages added, so RemovePage can
 * refuse unknown ones. InitParameter makes this the manager's CurrentScene and ReleaseParameter
 * clears it, so the two bracket the scene's use. Screenshots finish through the static
 * ScreenShoted, which finds the callback that ScreenShot stored under this scene's ObjectId.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityKit;
using Brivanix.Map;

public class AScene : AView<UKSceneMethod>, IAViewObject, IAScene
{
    private List<IAPage> pageList;

    public AScene()
    {
        // Runs the manager's init on every construction, before the page list exists.
        AViewManager.Instance.init();
        pageList = new List<IAPage>();
    }

    public void InitParameter(ASize datumScreenSize)
    {
        if (viewMethod == null)
        {
            viewMethod = new UKSceneMethod();
        }

        // A new init block is assigned on each call, so a repeated call does not edit the object
        // assigned earlier.
        viewMethod.initParameter = new UKSceneMethod_init();
        viewMethod.initParameter.datumScreenSize = AViewUtils.ConvertToUKSize(datumScreenSize);
        AViewManager.Instance.CurrentScene = this;
        UpdateUI();
    }

    public void RemovePage(IAPage page)
    {
        if (pageList.Contains(page))
        {
            if (viewMethod == null)
            {
                viewMethod = new UKSceneMethod();
            }

            // The ID is narrowed to int for the removal request, and the page leaves pageList only
            // after the request is staged.
            viewMethod.removePageByID = new UKInt { val = (int)page.ObjectId };
            pageList.Remove(page);

            UpdateUI();
        }
        else
        {
            Debug.Log("page doesnt add to scene");
        }
    }

    public void AddPage(IAPage page)
    {
        if (viewMethod == null)
        {
            viewMethod = new UKSceneMethod();
        }

        // An IAPage that is not an APage makes this cast throw InvalidCastException. The page's
        // UKPage carries whatever values and child lists were set on it beforehand. There is no
        // duplicate check, so adding the same page twice lists it twice.
        viewMethod.addPage = ((APage)page).UKPage;
        pageList.Add(page);
        UpdateUI();
    }

    public void ReleaseParameter()
    {
        if (viewMethod == null)
        {
            viewMethod = new UKSceneMethod();
        }

        viewMethod.releaseParameter = new UKSceneMethod_release { reserved = 0 };
        AViewManager.Instance.CurrentScene = null;

        UpdateUI();
    }

    public void ScreenShot(AImageType type, float scale, SceneScreenShotedDelegate callback)
    {
        if (viewMethod == null)
        {
            viewMethod = new UKSceneMethod();
        }

        // Dictionary-style Add keyed by ObjectId: a second ScreenShot on the same scene while one
        // is pending may throw on the duplicate key; the entry is removed when the result arrives.
        AViewManager.Instance.ScreenShotedCallbacks.Add(ObjectId, callback);

        // The scale goes across as text, formatted with the invariant culture.
        viewMethod.screenShot = new UKSceneMethod_screenShot { reserved = 0, imageType = (int)type, scale = new UKFloat { val = scale.ToString(System.Globalization.CultureInfo.InvariantCulture) } };

        UpdateUI();
    }

    public void UpdateUI()
    {
        UpdateUI(UKTargetType.Scene);
    }

    public static void ScreenShoted(UInt64 id, AImage image)
    {
        if (AViewManager.Instance.ScreenShotedCallbacks.ContainsKey(id))
        {
            // The entry is removed before the callback runs, so the callback can start another
            // ScreenShot on this scene without meeting the duplicate key.
            var callback = (SceneScreenShotedDelegate)AViewManager.Instance.ScreenShotedCallbacks[id];
            AViewManager.Instance.ScreenShotedCallbacks.Remove(id);
            if (callback != null)
            {
                callback(image);
            }
        }
        else
        {
            Debug.Log("ObjectID:" + id + " hasnt add callback!");
        }
    }
}
