/*
 * On Awake, makes sure one camera-view object exists. If no object is tagged
 * "TALDANEXTestCameraView", it loads that prefab from Resources and parents it under the first
 * UIRoot with an identity local transform. It then points the prefab's UIDraggableCamera bounds at
 * that root. When a tagged object already exists, nothing is loaded.
 */
using System;
using UnityEngine;

public class TestUIPrefab : MonoBehaviour
{
    void Awake()
    {
        //存在则不做处理
        GameObject go = GameObject.FindGameObjectWithTag("TALDANEXTestCameraView");
        if (go == null)
        {
            //资源默认加载在根节点下面
            UIRoot uiRoot = UIRoot.list[0];
            if (uiRoot != null)
            {
                //加载资源
                UnityEngine.Object obj = Resources.Load("UIFixed/TALDANEXTestUI/TALDANEXTestCameraView");
                if (obj != null)
                {
                    go = Instantiate(obj) as GameObject;
                    if (go != null)
                    {
                        Transform goTransform = go.transform;
                        Transform rootTransform = uiRoot.transform;
                        // Local position, rotation and scale are reset after parenting so the
                        // instance lines up with the root instead of keeping the prefab's offsets.
                        goTransform.parent = rootTransform;
                        goTransform.localPosition = Vector3.zero;
                        goTransform.localRotation = Quaternion.identity;
                        goTransform.localScale = Vector3.one;

                        //替换主活动视野的根节点为此资源的根节点
                        UIDraggableCamera uiDraggableCamera = go.GetComponentInChildren<UIDraggableCamera>();
                        if (uiDraggableCamera != null)
                        {
                            uiDraggableCamera.rootForBounds = rootTransform;
                        }
                    }
                }
            }
        }
    }
}
