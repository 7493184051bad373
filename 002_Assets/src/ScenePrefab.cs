/*
 * Stores components picked on a prefab, each under a name, and returns them by array index as the
 * component itself, its GameObject or its Transform.
 */
using System;
using UnityEngine;

[Serializable]
public class SceneElement
{
    public Component Component;
    public string Name;
}

public class ScenePrefab : MonoBehaviour
{
    public SceneElement[] Elements;

    /// <summary>
    /// Not serialized, so it is not saved with the prefab and only holds what is assigned at
    /// runtime.
    /// </summary>
    [NonSerialized]
    public string Path;

    public GameObject GetCacheGameObject(int index)
    {
        if (null != Elements)
        {
            // A null array, an out-of-range index, an empty slot or a missing component all give
            // null.
            if (index < 0 || index >= Elements.Length) { return null; }

            if (Elements[index] == null || Elements[index].Component == null) { return null; }

            return Elements[index].Component.gameObject;
        }
        return null;
    }

    public Transform GetCacheTransform(int index)
    {
        if (null != Elements)
        {
            if (index < 0 || index >= Elements.Length) { return null; }

            if (Elements[index] == null || Elements[index].Component == null) { return null; }

            return Elements[index].Component.transform;
        }
        return null;
    }

    public Component GetCacheComponent(int index)
    {
        if (null != Elements)
        {
            if (index < 0 || index >= Elements.Length)
            {
                return null;
            }
            return Elements[index].Component;
        }
        return null;
    }

    public Component GetCacheComponent(int index, string typeName)
    {
        GameObject go = this.GetCacheGameObject(index);
        if (null == go)
        {
            return null;
        }
        // Looks the type up by name on the element's GameObject; returns null if that object has
        // none.
        return go.GetComponent(typeName);
    }
}
