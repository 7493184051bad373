/*
 * Drives the look of a character's renderers: on Awake it gathers every skinned and static mesh
 * renderer under the object, then changes them in two ways. Alpha, tint, clip shapes and custom
 * matrices go into one shared MaterialPropertyBlock that is pushed to all renderers. Render queue,
 * shader keywords and blend values are written onto per-character material copies made by
 * CreateMaterialInstance. Shell effects swap each renderer's material array: SetShellEffect
 * empties the materials and starts an async load, and OnLoadAssetCompleted calls SetShellShader to
 * rebuild the array from the backed-up first material, the shell material and any enabled
 * multi-pass materials. Glow billboards and skeleton meshes can be hung on bones found by name,
 * and Restore resets these changes and cancels a pending load.
 */
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.UI.MaterialAdapter;
using Assets.Scripts.Logic.Boot;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Assets.Scripts.Framework.GFX.RenderAdapter
{
	/// <summary>
	/// Acts as the load callback for its own shell-effect requests, which is why Restore cancels
	/// async loads for this instance.
	/// </summary>
	public class CharacterRenderAdapter : UIMaterialAdapter, IAssetLoadCallback
	{
		/// <summary>
		/// Bit flags combined with | and &amp;. In SetShellShader, only Reflect, Shadow, XRay and
		/// Outline add passes; Normal adds none and is just the starting value. SetShellShader(0,
		/// 0) stores the empty set.
		/// </summary>
		public enum MultiPassEffectType
		{
			Normal = 1,
			Reflect = 2,
			Shadow = 4,
			XRay = 8,
			Outline = 16
		}

		/// <summary>
		/// One block shared by every setter: each call adds its value and pushes the whole block to
		/// all renderers, so earlier values stay until Restore clears it.
		/// </summary>
		private MaterialPropertyBlock _matPropertyBlock;

		/// <summary>
		/// Shared by all adapters; Restore creates it lazily and assigns it to each renderer to
		/// drop the per-character overrides.
		/// </summary>
		private static MaterialPropertyBlock _matEmptyPropertyBlock;

		private static int PropertyName_BlendSrcAlpha = Shader.PropertyToID("_GBS_SrcAlphaBlend");

		private static int PropertyName_BlendDstAlpha = Shader.PropertyToID("_GBS_DstAlphaBlend");

		private static int PropertyName_Alpha = Shader.PropertyToID("_Alpha");

		private static int PropertyName_ChangeColor = Shader.PropertyToID("_ChangeColor");

		/// <summary>
		/// Index into ClipTypeKeyword of the keyword now enabled on the materials; 0 means none.
		/// SetClip and Restore read it to know which keyword to disable.
		/// </summary>
		private int _currentClipTypeKeyword;

		private bool _currentFadeStatus;

		/// <summary>
		/// Skinned renderers first, then mesh renderers, inactive ones included; these indices line
		/// up with _backupMaterial.
		/// </summary>
		private Renderer[] _render;

		/// <summary>
		/// Per-renderer material arrays captured by CreateMaterialInstance; SetShellShader reads
		/// only element 0 of each as the base material.
		/// </summary>
		private Material[][] _backupMaterial;

		/// <summary>
		/// Glow billboards parented under bones; null means none, while a non-null list, even an
		/// empty one, means CreateBillboardProxy ran.
		/// </summary>
		private List<GameObject> _boneBindCachegos = null;

		private bool matInstatnceCreated;

		/// <summary>
		/// Shell type currently applied to the materials; 0 is the plain look.
		/// </summary>
		private int _shellType;

		/// <summary>
		/// Shell type whose asset is loading asynchronously, or -1 when no load is pending; while
		/// it is set, multi-pass changes are only recorded.
		/// </summary>
		private int _loadingShellType = -1;

		private MultiPassEffectType _multipassType = MultiPassEffectType.Normal;

		private static string billboardres = "ShellEffect/BillBoard/Microcosm";

		private static string skeletonres = "ShellEffect/SkeletonFX/skeleton";

		private List<GameObject> _skeCacheGOs = null;

		/// <summary>
		/// Indexed by the clip type passed to SetClip; entry 0 means no clip and is never enabled
		/// or disabled.
		/// </summary>
		private static readonly string[] ClipTypeKeyword = new string[5]
		{
			string.Empty,
			"CIRCLE",
			"TRIANGLE",
			"RECTANGLE",
			"PARALLELOGRAM"
		};

		/// <summary>
		/// Built once by CheckBillboardMesh and shared by the billboard proxies of every adapter.
		/// </summary>
		private static Mesh billboardQuadMesh = null;

		/// <summary>
		/// Returns the existing LookIK when there is one, so repeated calls don't stack components.
		/// </summary>
		public LookIK EnableLookIK()
		{
			var component = base.gameObject.GetComponent<LookIK>();
			if (component == null)
			{
				return base.gameObject.AddComponent<LookIK>();
			}
			return component;
		}

		public void DisableLookIK()
		{
			LookIK component = base.gameObject.GetComponent<LookIK>();
			if (component != null)
			{
				ExtObject.ExtDestroy(component);
			}
		}

		/// <summary>
		/// Drops the flag and the reference to the material copies.
		/// </summary>
		private void OnDestroy()
		{
			matInstatnceCreated = false;
			_backupMaterial = null;
		}

		/// <summary>
		/// The name is looked up on each call; the value joins the shared block and the block is
		/// pushed to every live renderer.
		/// </summary>
		public void ApplyMaterialBlock(string name, Vector4 value)
		{
			_matPropertyBlock.SetVector(name, value);
			for (int i = 0; i < _render.Length; i++)
			{
				if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
				{
					_render[i].SetPropertyBlock(_matPropertyBlock);
				}
			}
		}

		/// <summary>
		/// Reading Renderer.materials gives the renderer its own copy of each material. After that,
		/// the sharedMaterials edits elsewhere in this class change only this character and not the
		/// shared asset. The copies are kept as the backup that SetShellShader rebuilds from. This
		/// runs once until Restore or OnDestroy clears the flag.
		/// </summary>
		private void CreateMaterialInstance()
		{
			if (!matInstatnceCreated)
			{
				_backupMaterial = new Material[_render.Length][];
				for (int i = 0; i < _render.Length; i++)
				{
					if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
					{
						Material[] material = _render[i].materials;
						if (_render[i].sharedMaterials != null)
						{
							_backupMaterial[i] = _render[i].sharedMaterials;
						}
					}
				}
				matInstatnceCreated = true;
			}
		}

		/// <summary>
		/// Copies the materials first so the queue change stays on this character; Restore later
		/// sets -1, which makes Unity use the shader's own queue.
		/// </summary>
		public override void SetRenderQueue(int renderQueue)
		{
			if (_render != null)
			{
				CreateMaterialInstance();
				for (int i = 0; i < _render.Length; i++)
				{
					if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
					{
						_render[i].sharedMaterials.ToList().ForEach(delegate(Material m)
						{
							if ((UnityEngine.Object)m != (UnityEngine.Object)null)
							{
								m.renderQueue = renderQueue;
							}
						});
					}
				}
			}
		}

		/// <summary>
		/// Only each renderer's first material (sharedMaterial) changes: 10 when enabled, 5 when
		/// disabled. Disabling skips CreateMaterialInstance and writes to whatever materials the
		/// renderer holds; Restore calls it with false while the copies still exist.
		/// </summary>
		public void EnableBloomEmit(bool enable)
		{
			if (enable)
			{
				CreateMaterialInstance();
			}
			for (int i = 0; i < _render.Length; i++)
			{
				if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null && _render[i].sharedMaterial != (UnityEngine.Object)null)
				{
					_render[i].sharedMaterial.SetInt(PropertyName_BlendSrcAlpha, enable ? 10 : 5);
				}
			}
		}

		/// <summary>
		/// Alpha travels in the property block, so it needs no material copies and Restore's Clear
		/// wipes it.
		/// </summary>
		public void SetAlpha(float alpha)
		{
			_matPropertyBlock.SetFloat(PropertyName_Alpha, alpha);
			for (int i = 0; i < _render.Length; i++)
			{
				if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
				{
					_render[i].SetPropertyBlock(_matPropertyBlock);
				}
			}
		}

		/// <summary>
		/// Same pattern as SetAlpha, but for any float property the caller names; the ID is
		/// resolved on every call.
		/// </summary>
		public void SetFloat(string specificColorAttr, float value)
		{
			int name = Shader.PropertyToID(specificColorAttr);
			_matPropertyBlock.SetFloat(name, value);
			for (int i = 0; i < _render.Length; i++)
			{
				if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
				{
					_render[i].SetPropertyBlock(_matPropertyBlock);
				}
			}
		}

		public void SetColor(string specificColorAttr, Color color)
		{
			int name = Shader.PropertyToID(specificColorAttr);
			_matPropertyBlock.SetColor(name, color);
			for (int i = 0; i < _render.Length; i++)
			{
				if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
				{
					_render[i].SetPropertyBlock(_matPropertyBlock);
				}
			}
		}

		/// <summary>
		/// Writes the fixed _ChangeColor property rather than a caller-chosen one.
		/// </summary>
		public void SetColor(Color color)
		{
			_matPropertyBlock.SetColor(PropertyName_ChangeColor, color);
			for (int i = 0; i < _render.Length; i++)
			{
				if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
				{
					_render[i].SetPropertyBlock(_matPropertyBlock);
				}
			}
		}

		/// <summary>
		/// Out-of-range types and a missing renderer list make the call do nothing. Keywords are
		/// swapped only when the type changes: going from 1 to 3 disables CIRCLE and enables
		/// RECTANGLE on every material, and going to 0 only disables. The three parameter vectors
		/// are pushed on every call.
		/// </summary>
		public override void SetClip(int type, Vector4 parameter0, Vector4 parameter1, Vector4 parameter2)
		{
			if (type >= 0 && type < ClipTypeKeyword.Length && _render != null)
			{
				CreateMaterialInstance();
				if (type != _currentClipTypeKeyword)
				{
					for (int i = 0; i < _render.Length; i++)
					{
						if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
						{
							_render[i].sharedMaterials.ToList().ForEach(delegate(Material m)
							{
								if ((UnityEngine.Object)m != (UnityEngine.Object)null)
								{
									if (_currentClipTypeKeyword != 0)
									{
										m.DisableKeyword(ClipTypeKeyword[_currentClipTypeKeyword]);
									}
									if (type != 0)
									{
										m.EnableKeyword(ClipTypeKeyword[type]);
									}
								}
							});
						}
					}
					// Recorded only after all renderers are updated, because the delegate reads
					// the old value to know which keyword to disable.
					_currentClipTypeKeyword = type;
				}
				_matPropertyBlock.SetVector("_ClipParameter0", parameter0);
				_matPropertyBlock.SetVector("_ClipParameter1", parameter1);
				_matPropertyBlock.SetVector("_ClipParameter2", parameter2);
				for (int j = 0; j < _render.Length; j++)
				{
					if ((UnityEngine.Object)_render[j] != (UnityEngine.Object)null)
					{
						_render[j].SetPropertyBlock(_matPropertyBlock);
					}
				}
			}
		}

		/// <summary>
		/// Order matters. The shell reset runs before _backupMaterial is cleared, since
		/// SetShellShader rebuilds from that backup. The clip keyword is disabled before
		/// _currentClipTypeKeyword is zeroed.
		/// </summary>
		public override void Restore()
		{
			if (_render != null)
			{
				// Clearing the shared block makes later setters start from empty instead of
				// re-sending old values.
				_matPropertyBlock.Clear();
				EnableBloomEmit(false);
				for (int i = 0; i < _render.Length; i++)
				{
					if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
					{
						if (_matEmptyPropertyBlock == null)
						{
							_matEmptyPropertyBlock = new MaterialPropertyBlock();
						}
						_render[i].SetPropertyBlock(_matEmptyPropertyBlock);
						_render[i].sharedMaterials.ToList().ForEach(delegate(Material m)
						{
							if ((UnityEngine.Object)m != (UnityEngine.Object)null)
							{
								// -1 hands the queue back to the shader's default.
								m.renderQueue = -1;
								if (_currentClipTypeKeyword != 0)
								{
									m.DisableKeyword(ClipTypeKeyword[_currentClipTypeKeyword]);
								}
							}
						});
					}
				}
				// A pending load means SetShellEffect emptied the materials, so the base look is
				// rebuilt directly with no multi-pass flags. ResetShellEffect would skip the
				// rebuild when _shellType is 0 and the flags are Normal.
				if (_loadingShellType != -1)
				{
					_loadingShellType = -1;
					SetShellShader(0, 0);
				}
				else
				{
					ResetShellEffect();
				}
				ResetReplacementMVP();
				DisableLookIK();
				CleanBillBoardProxy();
				CleanSkeletonProxy();
				_currentClipTypeKeyword = 0;
				matInstatnceCreated = false;
				_backupMaterial = null;
				// Cancels async loads registered with this adapter as their callback.
				Singleton<AssetService.AssetService>.GetInstance().CancelAsyn(this);
			}
		}

		/// <summary>
		/// Skinned renderers go in before mesh renderers, which fixes the indices used by
		/// _backupMaterial. Including inactive children means hidden parts are also tinted and
		/// restored.
		/// </summary>
		private void Awake()
		{
			SkinnedMeshRenderer[] componentsInChildren = GetComponentsInChildren<SkinnedMeshRenderer>(true);
			MeshRenderer[] componentsInChildren2 = GetComponentsInChildren<MeshRenderer>(true);
			List<Renderer> list = new List<Renderer>();
			int num = 0;
			while (true)
			{
				if (num >= componentsInChildren.Length)
				{
					break;
				}
				list.Add(componentsInChildren[num]);
				num++;
			}
			int num2 = 0;
			while (true)
			{
				if (num2 >= componentsInChildren2.Length)
				{
					break;
				}
				list.Add(componentsInChildren2[num2]);
				num2++;
			}
			_render = list.ToArray();
			_matPropertyBlock = new MaterialPropertyBlock();
			// With Boot.TdrSwitch set, particle systems under the character are switched off; this
			// search finds only active ones.
			if (Boot.TdrSwitch)
			{
				ParticleSystem[] componentsInChildren3 = GetComponentsInChildren<ParticleSystem>();
				for (int k = 0; k < componentsInChildren3.Length; k++)
				{
					ExtGameObject.ExtSetActive(componentsInChildren3[k].gameObject, false);
				}
			}
		}

		/// <summary>
		/// Adds a MorphAnim to each skinned renderer whose mesh has blend shapes; OnDisable
		/// destroys MorphAnim on the same renderers.
		/// </summary>
		private void OnEnable()
		{
			if (_render != null)
			{
				for (int i = 0; i < _render.Length; i++)
				{
					Renderer renderer = _render[i];
					if ((UnityEngine.Object)renderer != (UnityEngine.Object)null && renderer is SkinnedMeshRenderer)
					{
						SkinnedMeshRenderer skinnedMeshRenderer = renderer as SkinnedMeshRenderer;
						if ((UnityEngine.Object)skinnedMeshRenderer != (UnityEngine.Object)null && (UnityEngine.Object)skinnedMeshRenderer.sharedMesh != (UnityEngine.Object)null && skinnedMeshRenderer.sharedMesh.blendShapeCount > 0)
						{
							MorphAnim component = renderer.gameObject.GetComponent<MorphAnim>();
							if ((UnityEngine.Object)component == (UnityEngine.Object)null)
							{
								renderer.gameObject.AddComponent<MorphAnim>();
							}
						}
					}
				}
			}
		}

		private void OnDisable()
		{
			if (_render != null)
			{
				for (int i = 0; i < _render.Length; i++)
				{
					Renderer renderer = _render[i];
					if ((UnityEngine.Object)renderer != (UnityEngine.Object)null && renderer is SkinnedMeshRenderer)
					{
						SkinnedMeshRenderer skinnedMeshRenderer = renderer as SkinnedMeshRenderer;
						if ((UnityEngine.Object)skinnedMeshRenderer != (UnityEngine.Object)null && (UnityEngine.Object)skinnedMeshRenderer.sharedMesh != (UnityEngine.Object)null && skinnedMeshRenderer.sharedMesh.blendShapeCount > 0)
						{
							MorphAnim component = renderer.gameObject.GetComponent<MorphAnim>();
							if ((UnityEngine.Object)component != (UnityEngine.Object)null)
							{
								ExtObject.ExtDestroy(component);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A non-null list, not its count, marks that a skeleton proxy pass ran.
		/// </summary>
		private bool IsCreatedProxy()
		{
			return _skeCacheGOs != null;
		}

		/// <summary>
		/// Only the list reference is dropped; no GameObjects are destroyed here.
		/// </summary>
		private void CleanSkeletonProxy()
		{
			if (_skeCacheGOs != null)
			{
				_skeCacheGOs = null;
			}
		}

		/// <summary>
		/// Instantiates the skeleton asset once as a template and tints its mesh materials. It then
		/// clones the template under each bone whose name matches and destroys the template at the
		/// end, while the clones stay. Bone names are tested in order and the first matching branch
		/// wins.
		/// </summary>
		private void CreateSkeletonProxy(float skeletonScale, Color skeletonColor)
		{
			if (_skeCacheGOs != null)
			{
				CleanSkeletonProxy();
			}
			_skeCacheGOs = new List<GameObject>();
			BaseAsset baseAsset = Singleton<AssetService.AssetService>.GetInstance().LoadPrimitiveAsset(skeletonres);
			if (baseAsset != null)
			{
				GameObject gameObject = UnityEngine.Object.Instantiate(baseAsset.Resource.Content) as GameObject;
				MeshRenderer[] componentsInChildren = gameObject.GetComponentsInChildren<MeshRenderer>();
				for (int i = 0; i < componentsInChildren.Length; i++)
				{
					componentsInChildren[i].material.SetColor("_TintColor", skeletonColor);
				}
				// The bone list is taken before any proxy is added, so the new children are not
				// visited; inactive bones are skipped here, unlike the billboard pass.
				Transform[] componentsInChildren2 = base.gameObject.GetComponentsInChildren<Transform>();
				foreach (Transform transform in componentsInChildren2)
				{
					GameObject proxy = null;
					float x = 0f;
					float x2 = 1f;
					if (Regex.IsMatch(transform.gameObject.name, ".*(pelvis|thigh|calf|head|upperarm|bone12|bone11|forearm|bone17|bone19|hand|bone18|bone15|foot).*", RegexOptions.IgnoreCase))
					{
						proxy = (UnityEngine.Object.Instantiate(gameObject) as GameObject);
						if (Regex.IsMatch(transform.gameObject.name, ".*(pelvis).*", RegexOptions.IgnoreCase))
						{
							x = -0.1f;
							x2 = 0.8f;
						}
						else if (Regex.IsMatch(transform.gameObject.name, ".*(thigh|calf).*", RegexOptions.IgnoreCase))
						{
							x = 0f;
							x2 = 1f;
						}
						else if (Regex.IsMatch(transform.gameObject.name, ".*(head).*", RegexOptions.IgnoreCase))
						{
							x = -0.2f;
							x2 = -0.5f;
						}
						else if (Regex.IsMatch(transform.gameObject.name, ".*(upperarm|bone12|bone11).*", RegexOptions.IgnoreCase))
						{
							x = 0f;
							x2 = 1f;
						}
						else if (Regex.IsMatch(transform.gameObject.name, ".*(forearm|bone17|bone19).*", RegexOptions.IgnoreCase))
						{
							x = 0f;
							x2 = 1f;
						}
						else if (Regex.IsMatch(transform.gameObject.name, ".*(hand|bone18|bone15).*", RegexOptions.IgnoreCase))
						{
							x = 0f;
							x2 = 0.1f;
						}
						else if (Regex.IsMatch(transform.gameObject.name, ".*(foot).*", RegexOptions.IgnoreCase))
						{
							x = 0f;
							// A zero X scale flattens the foot proxy along the bone's axis.
							x2 = 0f;
						}
						proxy.name = "skeleton";
						proxy.transform.SetParent(transform, false);
						// Both the offset and the stretch follow the bone's local X and scale with
						// skeletonScale: a pelvis bone with scale 2 gets position (-0.2, 0, 0) and
						// scale (1.6, 1, 1).
						proxy.transform.localPosition = new Vector3(x * skeletonScale, 0f, 0f);
						proxy.transform.localRotation = Quaternion.identity;
						proxy.transform.localScale = new Vector3(x2 * skeletonScale, 1f, 1f);
						_skeCacheGOs.Add(proxy);
					}
				}
				ExtObject.ExtDestroy(gameObject);
			}
		}

		/// <summary>
		/// Builds a template quad GameObject with the billboard material and clones it under
		/// matching bones with a fixed local X offset. It then destroys the template and unloads
		/// the asset. CheckBillboardMesh must run first or the template gets no mesh.
		/// </summary>
		private void CreateBillboardProxy(Color glowColor)
		{
			if (_boneBindCachegos != null)
			{
				CleanBillBoardProxy();
			}
			_boneBindCachegos = new List<GameObject>();
			GameObject gameObject = null;
			BaseAsset baseAsset = Singleton<AssetService.AssetService>.GetInstance().LoadPrimitiveAsset(billboardres);
			if (baseAsset != null)
			{
				Material material = baseAsset.Resource.Content as Material;
				gameObject = new GameObject("billboard");
				MeshFilter meshFilter = gameObject.AddComponent<MeshFilter>();
				meshFilter.sharedMesh = billboardQuadMesh;
				MeshRenderer meshRenderer = gameObject.AddComponent<MeshRenderer>();
				meshRenderer.sharedMaterial = material;
				// Reading .material makes a per-renderer instance, so the tint stays off the
				// loaded asset.
				meshRenderer.material.SetColor("_TintColor", glowColor);
			}
			if ((UnityEngine.Object)gameObject != (UnityEngine.Object)null)
			{
				Transform[] componentsInChildren = base.gameObject.GetComponentsInChildren<Transform>(true);
				foreach (Transform transform in componentsInChildren)
				{
					GameObject proxy = null;
					float x = 0f;
					// Tested in order: pelvis 0, thigh/calf -0.3, upperarm/head -0.1, forearm -0.2
					// along the bone's local X; other bones get no proxy.
					if (Regex.IsMatch(transform.gameObject.name, ".*(pelvis).*", RegexOptions.IgnoreCase))
					{
						proxy = (UnityEngine.Object.Instantiate(gameObject) as GameObject);
						x = 0f;
					}
					else if (Regex.IsMatch(transform.gameObject.name, ".*(thigh|calf).*", RegexOptions.IgnoreCase))
					{
						proxy = (UnityEngine.Object.Instantiate(gameObject) as GameObject);
						x = -0.3f;
					}
					else if (Regex.IsMatch(transform.gameObject.name, ".*(upperarm|head).*", RegexOptions.IgnoreCase))
					{
						proxy = (UnityEngine.Object.Instantiate(gameObject) as GameObject);
						x = -0.1f;
					}
					else if (Regex.IsMatch(transform.gameObject.name, ".*(forearm).*", RegexOptions.IgnoreCase))
					{
						proxy = (UnityEngine.Object.Instantiate(gameObject) as GameObject);
						x = -0.2f;
					}
					if ((UnityEngine.Object)proxy != (UnityEngine.Object)null)
					{
						proxy.name = "billboard";
						proxy.transform.SetParent(transform, false);
						proxy.transform.localPosition = new Vector3(x, 0f, 0f);
						_boneBindCachegos.Add(proxy);
					}
				}
				ExtObject.ExtDestroy(gameObject);
			}
			Singleton<AssetService.AssetService>.GetInstance().Unload(baseAsset);
		}

		private bool IsCreateBillBoardGlow()
		{
			return _boneBindCachegos != null;
		}

		/// <summary>
		/// Destroys each proxy and nulls the list, so IsCreateBillBoardGlow reports false
		/// afterwards.
		/// </summary>
		private void CleanBillBoardProxy()
		{
			if (_boneBindCachegos != null)
			{
				int num = 0;
				while (true)
				{
					if (num >= _boneBindCachegos.Count)
					{
						break;
					}
					GameObject gameObject = _boneBindCachegos[num];
					if ((UnityEngine.Object)gameObject != (UnityEngine.Object)null)
					{
						ExtObject.ExtDestroy(gameObject);
					}
					num++;
				}
				_boneBindCachegos = null;
			}
		}

		/// <summary>
		/// The mesh comes first because the proxy template reads billboardQuadMesh when it is
		/// built.
		/// </summary>
		private void ApplyMicroCosmGlow(Color glowColor)
		{
			CheckBillboardMesh();
			CreateBillboardProxy(glowColor);
		}

		/// <summary>
		/// Loads both shared effect assets ahead of use; the returned assets are not kept here.
		/// </summary>
		public static void PrecacheStaticRes()
		{
			Singleton<AssetService.AssetService>.GetInstance().LoadPrimitiveAsset(skeletonres);
			Singleton<AssetService.AssetService>.GetInstance().LoadPrimitiveAsset(billboardres);
		}

		/// <summary>
		/// Four vertices all at the origin with UVs at the corners, split into triangles 0-1-2 and
		/// 0-2-3. UploadMeshData(true) sends the mesh to the GPU and drops the CPU copy, so it
		/// can't be read or edited afterwards.
		/// </summary>
		private static void CheckBillboardMesh()
		{
			if ((UnityEngine.Object)billboardQuadMesh == (UnityEngine.Object)null)
			{
				billboardQuadMesh = new Mesh();
				Vector2[] uv = new Vector2[4];
				Vector3[] vertices = new Vector3[4];
				vertices[0] = Vector3.zero;
				vertices[1] = Vector3.zero;
				vertices[2] = Vector3.zero;
				vertices[3] = Vector3.zero;
				uv[0] = new Vector2(0f, 0f);
				uv[1] = new Vector2(0f, 1f);
				uv[2] = new Vector2(1f, 1f);
				uv[3] = new Vector2(1f, 0f);
				billboardQuadMesh.vertices = vertices;
				billboardQuadMesh.uv = uv;
				int[] array = new int[6];
				array[0] = 0;
				array[1] = 1;
				array[2] = 2;
				array[3] = 0;
				array[4] = 2;
				array[5] = 3;
				int[] indices = array;
				billboardQuadMesh.SetIndices(indices, MeshTopology.Triangles, 0);
				billboardQuadMesh.UploadMeshData(true);
			}
		}

		/// <summary>
		/// Rebuilds each renderer's material array from scratch. Say a renderer is backed up as [A,
		/// B] with a hero_rim shader, the shell's info has isShellFX, and the flags are
		/// Reflect|Shadow with both settings on: the result is [A, shell clone, reflect, shadow]. B
		/// is dropped because only element 0 is used. Shell 0 with no flags gives [A].
		/// </summary>
		private void SetShellShader(int shelltype, MultiPassEffectType multishelltype)
		{
			if (_render != null)
			{
				for (int i = 0; i < _render.Length; i++)
				{
					if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
					{
						List<Material> list = new List<Material>();
						BaseAsset baseAsset = null;
						Material material = null;
						// The base material is the backed-up first material; with no backup it
						// stays null, leaving only the shell material or the failure path.
						if (_backupMaterial != null && _backupMaterial[i] != null && _backupMaterial[i].Length > 0)
						{
							material = _backupMaterial[i][0];
						}
						if (shelltype != 0)
						{
							string text = $"ShellEffect/{shelltype}";
							baseAsset = Singleton<AssetService.AssetService>.GetInstance().LoadPrimitiveAsset(text, AssetType.Primitive);
							if (baseAsset != null && baseAsset.Resource != null && baseAsset.Resource.Content != (UnityEngine.Object)null)
							{
								ShellEffectInfo shellEffectInfo = baseAsset.Resource.Content as ShellEffectInfo;
								if (shellEffectInfo != null)
								{
									Material material2 = shellEffectInfo.mainMat;
									// The shell material is cloned so colour, texture and keyword
									// changes stay off the loaded asset.
									material2 = (UnityEngine.Object.Instantiate(shellEffectInfo.mainMat) as Material);
									material2.SetColor("_Tin_Color", shellEffectInfo.fakeGlowColor);
									material2.SetColor("_OutlineColor", shellEffectInfo.fakeGlowColor);
									// With useMainTex the clone takes the base texture and the
									// union of both keyword sets, without duplicates.
									if (shellEffectInfo.useMainTex && (UnityEngine.Object)material != (UnityEngine.Object)null)
									{
										material2.mainTexture = material.mainTexture;
										if (material.shaderKeywords != null)
										{
											List<string> list2 = new List<string>();
											if (material2.shaderKeywords != null)
											{
												list2 = material2.shaderKeywords.ToList();
											}
											for (int j = 0; j < material.shaderKeywords.Length; j++)
											{
												string item = material.shaderKeywords[j];
												if (!list2.Contains(item))
												{
													list2.Add(item);
												}
											}
											material2.shaderKeywords = list2.ToArray();
										}
									}
									// isShellFX keeps the base material as the first pass and
									// draws the shell after it; otherwise the shell replaces it.
									if (shellEffectInfo.isShellFX && _backupMaterial != null && _backupMaterial[i] != null && _backupMaterial[i].Length > 0)
									{
										list.Add(_backupMaterial[i][0]);
									}
									list.Add(material2);
									// Glow proxies change only when the type differs from
									// _shellType, which is updated after the loop.
									if (shelltype != _shellType)
									{
										if (shellEffectInfo.useFakeGlowFX)
										{
											ApplyMicroCosmGlow(shellEffectInfo.fakeGlowColor);
										}
										else
										{
											CleanBillBoardProxy();
										}
									}
								}
							}
						}
						else
						{
							CleanBillBoardProxy();
						}
						// No shell material came out (type 0 or a failed load), so the base
						// material returns. Without a base material the method logs and returns,
						// leaving this renderer, later renderers and _shellType as they were.
						if (list.Count == 0)
						{
							if ((UnityEngine.Object)material != (UnityEngine.Object)null)
							{
								list.Add(material);
							}
							else
							{
								Log.LogE("Character Render Adapter: changing material load failed.");
								return;
							}
						}
						Material material3 = null;
						if (_backupMaterial != null && _backupMaterial[i] != null && _backupMaterial[i].Length > 0)
						{
							material3 = _backupMaterial[i][0];
						}
						else
						{
							material3 = _render[i].sharedMaterial;
						}
						if ((UnityEngine.Object)material3 != (UnityEngine.Object)null && (UnityEngine.Object)material3.shader != (UnityEngine.Object)null)
						{
							string text2 = material3.shader.name.ToLower();
							// Extra passes are added only for base shaders whose lowercased name
							// contains one of these three strings; other shaders keep just the
							// base and shell materials.
							if (text2.Contains("hero_show3") || text2.Contains("hero_rim") || text2.Contains("hero_simplify"))
							{
								// Reflect and Shadow need both their flag and the system render
								// setting; XRay and Outline need only the flag.
								if (SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(SystemSetting.RenderFeatureType.RFT_REFLECT, false) && (multishelltype & MultiPassEffectType.Reflect) != 0)
								{
									UnityEngine.Shader shader = ResourceService.FindShader("AlphaGame/Hero_MPFX_Reflect");
									if ((UnityEngine.Object)shader != (UnityEngine.Object)null)
									{
										Material material4 = new Material(shader);
										if (_backupMaterial != null && _backupMaterial[i] != null && _backupMaterial[i].Length > 0)
										{
											material4.mainTexture = _backupMaterial[i][0].mainTexture;
											material4.shaderKeywords = _backupMaterial[i][0].shaderKeywords;
										}
										else if ((UnityEngine.Object)_render[i].sharedMaterial != (UnityEngine.Object)null)
										{
											material4.mainTexture = _render[i].sharedMaterial.mainTexture;
											material4.shaderKeywords = _render[i].sharedMaterial.shaderKeywords;
										}
										list.Add(material4);
									}
								}
								if (SimpleSingleton<SystemSetting>.GetInstance().IsRenderFeatureEnable(SystemSetting.RenderFeatureType.RFT_SHADOW, false) && (multishelltype & MultiPassEffectType.Shadow) != 0)
								{
									UnityEngine.Shader shader2 = ResourceService.FindShader("AlphaGame/Hero_MPFX_Shadow");
									if ((UnityEngine.Object)shader2 != (UnityEngine.Object)null)
									{
										Material material5 = new Material(shader2);
										list.Add(material5);
									}
									string name = "_ShadowPlane";
									// A plane with up normal (0,1,0) at the character's current
									// height plus 0.01; at y = 2 the w component is 2.01. It goes
									// into the shared block for every renderer.
									ApplyMaterialBlock(name, new Vector4(0f, 1f, 0f, base.gameObject.transform.position.y + 0.01f));
								}
								if ((multishelltype & MultiPassEffectType.XRay) != 0)
								{
									UnityEngine.Shader shader3 = ResourceService.FindShader("AlphaGame/Hero_MPFX_XRay");
									if ((UnityEngine.Object)shader3 != (UnityEngine.Object)null)
									{
										Material material6 = new Material(shader3);
										list.Add(material6);
									}
								}
								if ((multishelltype & MultiPassEffectType.Outline) != 0)
								{
									UnityEngine.Shader shader4 = ResourceService.FindShader("AlphaGame/Hero_MPFX_Outline");
									if ((UnityEngine.Object)shader4 != (UnityEngine.Object)null)
									{
										Material material7 = new Material(shader4);
										list.Add(material7);
									}
								}
							}
						}
						// A new array is assigned on each call, so materials appended by an
						// earlier call are dropped.
						_render[i].sharedMaterials = list.ToArray();
						if (baseAsset != null)
						{
							// The shell asset is released once its material has been cloned.
							Singleton<AssetService.AssetService>.GetInstance().Unload(baseAsset);
						}
					}
				}
				// Stored only after the loop over all renderers; the early return above skips
				// this.
				_shellType = shelltype;
				_multipassType = multishelltype;
			}
		}

		public int GetShellEffect()
		{
			return _shellType;
		}

		/// <summary>
		/// Flags are combined bitwise: with Normal set, enabling Shadow gives 1|4 = 5, and
		/// disabling Normal then gives 4. Requests that would not change the flags are ignored.
		/// While a shell load is pending the flags are only stored, and OnLoadAssetCompleted
		/// applies them.
		/// </summary>
		public void SetMultiPassEffect(MultiPassEffectType type, bool enable = true)
		{
			if (!Boot.TdrSwitch)
			{
				if (enable)
				{
					if ((_multipassType & type) == 0)
					{
						CreateMaterialInstance();
						MultiPassEffectType multishelltype = _multipassType | type;
						if (_loadingShellType == -1)
						{
							SetShellShader(_shellType, multishelltype);
						}
						else
						{
							_multipassType = multishelltype;
						}
					}
				}
				else if ((_multipassType & type) != 0)
				{
					CreateMaterialInstance();
					MultiPassEffectType multishelltype2 = _multipassType & ~type;
					if (_loadingShellType == -1)
					{
						SetShellShader(_shellType, multishelltype2);
					}
					else
					{
						_multipassType = multishelltype2;
					}
				}
			}
		}

		/// <summary>
		/// Skips the rebuild when the state is shell 0 with Normal. Afterwards _multipassType is 0,
		/// not Normal, so a second call rebuilds again.
		/// </summary>
		public void ResetShellEffect()
		{
			if (_shellType != 0 || _multipassType != MultiPassEffectType.Normal)
			{
				SetShellShader(0, 0);
			}
		}

		/// <summary>
		/// Shell 0 applies at once. Any other type first empties every renderer's materials, so the
		/// character draws nothing until the load finishes, then requests ShellEffect/{type} with
		/// this adapter as callback.
		/// </summary>
		public void SetShellEffect(int type)
		{
			if (!Boot.TdrSwitch && type != _shellType)
			{
				CreateMaterialInstance();
				string assetName = $"ShellEffect/{type}";
				if (type == 0)
				{
					SetShellShader(0, _multipassType);
				}
				else
				{
					for (int i = 0; i < _render.Length; i++)
					{
						if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
						{
							_render[i].sharedMaterials = new Material[0];
						}
					}
					_loadingShellType = type;
					Singleton<AssetService.AssetService>.GetInstance().LoadAsyn(1, this, 6, assetName, 1);
				}
			}
		}

		public void OnLoadAssetCompleted(string assetName, int result, CResource resource)
		{
			// A failed load clears _loadingShellType and puts the previous shell back.
			if (result == 0)
			{
				// Success applies the pending type with any flags SetMultiPassEffect recorded
				// during the load; SetShellShader fetches ShellEffect/{type} itself through
				// LoadPrimitiveAsset.
				SetShellShader(_loadingShellType, _multipassType);
				_loadingShellType = -1;
			}
			else
			{
				_loadingShellType = -1;
				SetShellShader(_shellType, _multipassType);
			}
		}

		/// <summary>
		/// Turns _CUSTOM_MVP off on every material; the matrices stay in the property block until
		/// Restore clears it.
		/// </summary>
		public void ResetReplacementMVP()
		{
			int num = 0;
			while (true)
			{
				if (num >= _render.Length)
				{
					return;
				}
				if ((UnityEngine.Object)_render[num] != (UnityEngine.Object)null)
				{
					_render[num].sharedMaterials.ToList().ForEach(delegate(Material m)
					{
						if ((UnityEngine.Object)m != (UnityEngine.Object)null)
						{
							m.DisableKeyword("_CUSTOM_MVP");
						}
					});
				}
				num++;
			}
		}

		/// <summary>
		/// Makes the material copies first, enables _CUSTOM_MVP on every material, then pushes both
		/// matrices and the camera position through the shared block; ResetReplacementMVP undoes
		/// the keyword.
		/// </summary>
		public void SetReplacementMVP(Matrix4x4 mvp, Matrix4x4 mv, Vector3 campos)
		{
			CreateMaterialInstance();
			for (int i = 0; i < _render.Length; i++)
			{
				if ((UnityEngine.Object)_render[i] != (UnityEngine.Object)null)
				{
					_render[i].sharedMaterials.ToList().ForEach(delegate(Material m)
					{
						if ((UnityEngine.Object)m != (UnityEngine.Object)null)
						{
							m.EnableKeyword("_CUSTOM_MVP");
						}
					});
				}
			}
			_matPropertyBlock.SetMatrix("_CustomMVP", mvp);
			_matPropertyBlock.SetMatrix("_CustomMV", mv);
			_matPropertyBlock.SetVector("_WorldSpaceCameraPosCustom", campos);
			for (int j = 0; j < _render.Length; j++)
			{
				if ((UnityEngine.Object)_render[j] != (UnityEngine.Object)null)
				{
					_render[j].SetPropertyBlock(_matPropertyBlock);
				}
			}
		}
	}
}
