/*
 * Swaps the main texture of a target object's materials for a loaded texture while the event runs.
 * Enter loads the texture from DestTextPath, walks every renderer under the target, and replaces
 * each main texture whose name contains SrcText, recording the original in dic. When bReviveEnd is
 * set, Leave writes the recorded textures back and destroys the loaded one.
 */
using System;
using Assets.Plugins.Common;
using Assets.ResourcesExt.Prefabs.Buff;
using Assets.Scripts.GameSystem;
using Assets.Scripts.Logic;
using UnityEngine;

namespace AGE
{
	public class ReplaceTexDuration : DurationEvent
	{
		[ObjectTemplate(new Type[] { })]
		public int targetId;

		public string SrcText;

		public string DestTextPath;

		public bool bReviveEnd;

		private Texture _mainTex;

		private DictionaryView<Material, Texture> dic;

		public ReplaceTexDuration()
		{
			this.targetId = -1;
			this.bReviveEnd = true;
		}

		public override void Enter(Action _action, Track _track)
		{
			GameObject gameObject = _action.GetGameObject(this.targetId);
			if (gameObject == null)
			{
				return;
			}
			// A missing target or a failed load leaves dic null, so Leave then restores nothing.
			if (!this.LoadTexture())
			{
				return;
			}
			// Maps each swapped material to its original texture, so Leave can restore it.
			this.dic = new DictionaryView<Material, Texture>();
			// Passing true includes inactive children, so hidden parts are swapped too.
			Renderer[] componentsInChildren = gameObject.GetComponentsInChildren<Renderer>(true);
			if (componentsInChildren != null && componentsInChildren.Length > 0)
			{
				for (int i = 0; i < componentsInChildren.Length; i++)
				{
					Renderer renderer = componentsInChildren[i];
					if (!(renderer == null) && renderer.materials != null && renderer.materials.Length > 0)
					{
						for (int j = 0; j < renderer.materials.Length; j++)
						{
							Material material = renderer.materials[j];
							// An empty SrcText matches every texture name, so every textured
							// material is swapped.
							if (!(material == null) && !(material.mainTexture == null) && material.mainTexture.name.Contains(this.SrcText))
							{
								this.dic.Add(material, material.mainTexture);
								material.mainTexture = this._mainTex;
							}
						}
					}
				}
			}
		}

		public override void Leave(Action _action, Track _track)
		{
			// With bReviveEnd false, the swapped textures stay in place and the loaded texture is
			// kept.
			if (this.dic == null || !this.bReviveEnd)
			{
				return;
			}
			DictionaryView<Material, Texture>.Enumerator enumerator = this.dic.GetEnumerator();
			while (enumerator.MoveNext())
			{
				// Materials destroyed since Enter compare equal to null under Unity's operator and
				// are skipped.
				if (enumerator.Current.Key != null)
				{
					enumerator.Current.Key.mainTexture = enumerator.Current.Value;
				}
			}
			ActionRunningHelper.ActionManager.DestroyGameObject(this._mainTex);
			this._mainTex = null;
		}

		private bool LoadTexture()
		{
			// A texture already loaded by an earlier Enter is reused.
			if (this._mainTex != null)
			{
				return true;
			}
			this._mainTex = ActionRunningHelper.ActionManager.LoadTexture(this.DestTextPath);
			if (this._mainTex == null)
			{
				AgeLogger.LogError("[AGE.ReplaceTexDuration]load texture is failed", this.DestTextPath);
			}
			return this._mainTex != null;
		}

		protected override void ClearData()
		{
			base.ClearData();
			this.targetId = -1;
			this.SrcText = string.Empty;
			this.DestTextPath = string.Empty;
			this.bReviveEnd = true;
			// Resetting drops the recorded originals without writing them back.
			if (this.dic != null)
			{
				this.dic.Clear();
				this.dic = null;
			}
			this._mainTex = null;
		}

		protected override void CopyData(BaseEvent src)
		{
			base.CopyData(src);
			ReplaceTexDuration replaceTexDuration = src as ReplaceTexDuration;
			this.targetId = replaceTexDuration.targetId;
			this.SrcText = replaceTexDuration.SrcText;
			this.DestTextPath = replaceTexDuration.DestTextPath;
			this.bReviveEnd = replaceTexDuration.bReviveEnd;
			if (this.dic != null)
			{
				this.dic.Clear();
				this.dic = null;
			}
			this._mainTex = null;
		}
	}
}
