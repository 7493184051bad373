/*
 * Shows a cutscene subtitle for the length of a duration event. Enter creates the subtitle UI if
 * needed, resolves the text and shows it, and Leave disposes the UI. CopyData and ClearData let
 * pooled instances take another event's settings or go back to defaults.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using UnityEngine;

namespace AGE
{
	[EventCategory("Alpha/Cutscene")]
	public class CreateSubtitleUICondition : DurationEvent
	{
		public string subtitleContent;

		public string japSubtitleContent;

		public int fontSize;

		public float ColorR;

		public float ColorG;

		public float ColorB;

		public float ColorA;

		private UIBattleCutSceneSubtitle _subtitlePrefabClass;

		/// <summary>
		/// Colour channels are stored on a 0–255 scale, and the constructor starts them at opaque
		/// white.
		/// </summary>
		public CreateSubtitleUICondition()
		{
			this.fontSize = 26;
			this.ColorR = 255f;
			this.ColorG = 255f;
			this.ColorB = 255f;
			this.ColorA = 255f;
		}

		public override void Enter(Action _action, Track _track)
		{
			if (this._subtitlePrefabClass == null)
			{
				this._subtitlePrefabClass = UIResourceService.CreatePrefabClass<UIBattleCutSceneSubtitle>(true, null, 0, null);
			}
			if (this._subtitlePrefabClass == null)
			{
				AgeLogger.LogError("CreateSubtitleUICondition enter: create UIBattleCutSceneSubtitle fail", new object[0]);
				return;
			}
			// Text that begins with "#RL827_" is treated as a localization key and replaced by
			// Localize.GetString; any other text, including empty text, is shown as written.
			string text = this.subtitleContent;
			if (!string.IsNullOrEmpty(this.subtitleContent) && this.subtitleContent.StartsWith("#RL827_"))
			{
				text = Localize.GetString(this.subtitleContent);
			}
			// Each channel is divided by 255 to get Unity's 0–1 range, so ColorR 128 gives about
			// 0.502 and 255 gives 1.
			this._subtitlePrefabClass.Show(text, this.japSubtitleContent, this.fontSize, new Color(this.ColorR / 255f, this.ColorG / 255f, this.ColorB / 255f, this.ColorA / 255f));
		}

		public override void Leave(Action _action, Track _track)
		{
			// Nulling the field after dispose makes the next Enter create a fresh subtitle UI.
			UIResourceService.DisposePrefabClass<UIBattleCutSceneSubtitle>(ref this._subtitlePrefabClass);
			this._subtitlePrefabClass = null;
		}

		protected override void CopyData(BaseEvent src)
		{
			base.CopyData(src);
			CreateSubtitleUICondition createSubtitleUICondition = src as CreateSubtitleUICondition;
			this.subtitleContent = createSubtitleUICondition.subtitleContent;
			this.japSubtitleContent = createSubtitleUICondition.japSubtitleContent;
			this.fontSize = createSubtitleUICondition.fontSize;
			this.ColorR = createSubtitleUICondition.ColorR;
			this.ColorG = createSubtitleUICondition.ColorG;
			this.ColorB = createSubtitleUICondition.ColorB;
			this.ColorA = createSubtitleUICondition.ColorA;
		}

		protected override void ClearData()
		{
			base.ClearData();
			this.subtitleContent = string.Empty;
			this.japSubtitleContent = string.Empty;
			this._subtitlePrefabClass = null;
			this.fontSize = 40;
			this.ColorR = 255f;
			this.ColorG = 255f;
			this.ColorB = 255f;
			this.ColorA = 255f;
		}
	}
}
