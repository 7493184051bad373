/*
 * Groups the UISprites found under the objects in objList by material, and at runtime gives each
 * group to a generated UISpriteBlock child. In the editor, OnValidate rebuilds the data.
 * BuildSpriteDictionary collects sprites per material into spriteDictionary, CalclateDepth records
 * each group's depth range and sorts it, and ExportSerializeData copies the result into
 * spriteGroups. In play mode, Awake reads spriteGroups through CreateTargetWidget, so runtime
 * relies on data built earlier in the editor.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Plugins.Common;

public class CMSpriteBlockManager : MonoBehaviour
{
	[Serializable]
	public class SpriteList
	{
		public UISprite [] spriteList;
		public int minDepth = 999999;
        public int maxDepth = -999999;
	}

	/// <summary>
	/// Working group keyed by material. minDepth and maxDepth start at extreme values so the first
	/// sprite's depth replaces both.
	/// </summary>
	public class SpriteListForBuild
	{
		public Material spriteMat;
		public int minDepth = 999999;
        public int maxDepth = -999999;
		public List<UISprite> spriteList = new List<UISprite>();
	}

	/// <summary>
	/// The group's object list.
	/// </summary>
	[SerializeField]
	public List<GameObject> objList;

	[SerializeField]
	public SpriteList [] spriteGroups;

	/// <summary>
	/// Private and not serialized, so it holds nothing in play mode until BuildSpriteDictionary
	/// runs.
	/// </summary>
	List<SpriteListForBuild> spriteDictionary = new List<SpriteListForBuild>();

	void Awake()
    {
		if(Application.isPlaying)
			CreateTargetWidget();
    }

	public void CreateTargetWidget()
	{
		for(int i = 0; i < spriteGroups.Length; i++)
		{
			var spriteList = spriteGroups[i];
			// Each group must hold at least one sprite. Its first sprite's material names the
			// holder object and becomes the block's batched material.
			Material spriteMat = spriteList.spriteList[0].material;
			var holder = new GameObject(spriteMat.name);
			holder.transform.SetParent(gameObject.transform, false);
			// The holder is not saved with the scene and cannot be edited.
			holder.hideFlags = HideFlags.DontSaveInEditor | HideFlags.NotEditable;
			UISpriteBlock block = holder.AddComponent<UISpriteBlock>();
			// The block takes the lowest sprite depth in its group.
			block.depth = spriteList.minDepth;
			block.BatchedMaterial = spriteMat;
			block.GrabChildren(spriteList.spriteList);
		}

		// With no serialized groups, they are rebuilt from objList. If that yields any, this
		// method runs again to create the blocks.
		if(spriteGroups == null || spriteGroups.Length == 0)
		{
			Log.LogW(string.Format("{0} - sprite block serialized data missing, rebuilded!", name));
			BuildSpriteDictionary();
			if(spriteGroups.Length > 0)
				CreateTargetWidget();
		}
	}

	// 计算深度范围，并按深度排序
	void CalclateDepth()
	{
		foreach(var spriteList in spriteDictionary)
		{
			for(int i = 0; i < spriteList.spriteList.Count; i++)
			{
				if(spriteList.spriteList[i].depth < spriteList.minDepth)
				{
					spriteList.minDepth = spriteList.spriteList[i].depth;
				}

				if(spriteList.spriteList[i].depth > spriteList.maxDepth)
				{
					spriteList.maxDepth = spriteList.spriteList[i].depth;
				}
			}

			// sorting sprites by depth
			spriteList.spriteList.Sort((x, y) => 
			{
				// Sorts by ascending depth; List.Sort is unstable, so sprites with equal depths
				// have no fixed order.
				if (x.depth == y.depth) return 0;
				return x.depth > y.depth ? 1 : -1;
			});
		}
	}

	/// <summary>
	/// Matches by material reference or appends a new empty group, so it never returns null.
	/// </summary>
	SpriteListForBuild CheckSpriteList(List<SpriteListForBuild> spriteDictionary, Material mat)
	{
		foreach(var spriteList in spriteDictionary)
		{
			if(spriteList.spriteMat == mat)
			{
				return spriteList;
			}
		}

		var newSpriteList = new SpriteListForBuild();
		newSpriteList.spriteMat = mat;
		spriteDictionary.Add(newSpriteList);
		return newSpriteList;
	}

	// 构建序列化的数据
	public void BuildSpriteDictionary()
	{
		spriteDictionary.Clear();
		if(objList != null)
		{
			for(int i = 0; i < objList.Count; i++)
			{
				if(objList[i] != null)
				{
					var spriteList = objList[i].GetComponentsInChildren<UISprite>(true);
					foreach(var sprite in spriteList)
					{
						if(sprite != null)
						{
							Material spriteMat = sprite.material;
							if(spriteMat != null)
							{
								var spriteListForBuild = CheckSpriteList(spriteDictionary, spriteMat);
								if(spriteListForBuild != null)
								{
									// A sprite reachable from two objList entries, such as a
									// parent and its child, is added only once.
									if(!spriteListForBuild.spriteList.Contains(sprite))
									{
										spriteListForBuild.spriteList.Add(sprite);
									}
								}
							}
						}
					}
				}
			}
		}
		
		CalclateDepth();
		ExportSerializeData();
	}

	void ExportSerializeData()
	{
		spriteGroups = new SpriteList[spriteDictionary.Count];
		for(int i = 0; i < spriteGroups.Length; i++)
		{
			spriteGroups[i] = new SpriteList();
			spriteGroups[i].spriteList = new UISprite[spriteDictionary[i].spriteList.Count];
			for(int j = 0; j < spriteGroups[i].spriteList.Length; j++)
			{
				spriteGroups[i].spriteList[j] = spriteDictionary[i].spriteList[j];
			}
			spriteGroups[i].maxDepth = spriteDictionary[i].maxDepth;
			spriteGroups[i].minDepth = spriteDictionary[i].minDepth;
		}
	}

    /// <summary>
    /// Runs in the editor when the component loads or an inspector value changes, so spriteGroups
    /// follows objList outside play mode.
    /// </summary>
    void OnValidate()
    {
        if (!Application.isPlaying)
        {
            this.BuildSpriteDictionary();
        }
    }
}
