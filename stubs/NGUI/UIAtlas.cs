// Stands in for NGUI: UIAtlas, a material and the list of sprites cut from its texture.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
    [SerializeField] Material material;
    [SerializeField] List<UISpriteData> mSprites = new List<UISpriteData>();

    public Material spriteMaterial { get { return material; } set { material = value; } }

    public List<UISpriteData> spriteList { get { return mSprites; } set { mSprites = value; } }

    public Texture texture { get { return material != null ? material.GetTexture("_MainTex") : null; } }

    public UISpriteData GetSprite(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        foreach (UISpriteData sprite in mSprites)
            if (sprite.name == name) return sprite;
        return null;
    }
}
