using UnityEngine;
using UnityEngine.UI;

public class ChangeButton : MonoBehaviour
{
    /// <summary>
    /// 角色父物体
    /// </summary>
    public Transform CharacterArray;

    /// <summary>
    /// 场景父物体
    /// </summary>
    public Transform SceneArray;

    /// <summary>
    /// 角色数组
    /// </summary>
    public Transform[] Characters;

    /// <summary>
    /// 场景数组
    /// </summary>
    public Transform[] Scenes;

    /// <summary>
    /// 场景数量
    /// </summary>
    int SceneNum;

    /// <summary>
    /// 角色数量
    /// </summary>
    int CharacterNum;

    float deltaTime;

    /// <summary>
    /// 初始化
    /// 角色列表不包含父物体，只取角色和场景
    /// </summary>
    void Init()
    {
        // Overwrites any arrays assigned in the Inspector.
        Characters = getFirstChildren(CharacterArray);
        Scenes = getFirstChildren(SceneArray);
    }

    /// <summary>
    /// 获取一级子元素
    /// </summary>
    /// <param name="parent"></param>
    /// <returns></returns>
    Transform[] getFirstChildren(Transform parent)
    {
        // The result holds parent itself and deeper descendants too, including inactive
        // objects.
        Transform[] TFarray = parent.GetComponentsInChildren<Transform>(true);
        // Sized by childCount, one slot per direct child.
        Transform[] first = new Transform[parent.childCount];

        int first_index = 0;

        for (int i = 0; i < TFarray.Length; i++)
        {
            // Keeps direct children only, in sibling order.
            if (TFarray[i].parent == parent)
            {
                first[first_index] = TFarray[i];
                first_index++;
            }
        }

        return first;
    }
}
