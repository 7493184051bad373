/*
 * Draws a small repair button in the screen's top-right corner with Unity's immediate-mode GUI
 * and, when pressed, asks for confirmation in a native dialog before running the client repair.
 * Start sizes the button and font against a 1136x640 reference layout, and OnGUI then picks
 * captions by current language and draws the button.
 */
using Assets.Plugins.Common;
using UnityEngine;
namespace Assets.Scripts.Logic.Boot
{
	public class RepairBehavior : MonoBehaviour
	{
		private GUIStyle _style;
		private float _width;
		private float _height;
		private string BtnNameString;
		private string DialogTitleString;
		private string DialogContentString;
		private string DialogConfirmString;
		private string DialogCancelString;
		public RepairBehavior()
		{
			this.BtnNameString = "修复客户端";
			this.DialogTitleString = "提示";
			this.DialogContentString = "是否修复客户端";
			this.DialogConfirmString = "修复";
			this.DialogCancelString = "取消";
		}
		private void Start()
		{
			// Scales against the 1136x640 reference: on a 2272-pixel-wide screen the button is 240
			// wide.
			this._width = 120f * (float)Screen.width / 1136f;
			this._height = 50f * (float)Screen.height / 640f;
			this._style = new GUIStyle();
			this._style.fontSize = (int)Mathf.Floor(20f * (float)Screen.width / 1136f);
			this._style.alignment = TextAnchor.MiddleCenter;
			this._style.normal.textColor = new Color(0.7f, 0.7f, 0.7f);
		}
		private void OnGUI()
		{
			// Runs on every GUI event, so captions follow a language change made after Start.
			if (VersionInfo.CurrentLanaguage == "CHT")
			{
				this.BtnNameString = "修復客戶端";
				this.DialogTitleString = "提示";
				this.DialogContentString = "是否修復客戶端";
				this.DialogConfirmString = "修復";
				this.DialogCancelString = "取消";
			}
			else
			{
				this.BtnNameString = "Repair Client";
				this.DialogTitleString = "Tips";
				this.DialogContentString = "Confirm repair client?";
				this.DialogConfirmString = "Repair";
				this.DialogCancelString = "Cancel";
			}
			// Placed at the top, with its right edge 35 units in from the screen edge.
			if (GUI.Button(new Rect((float)Screen.width - this._width - 35f, 0f, this._width, this._height), this.BtnNameString, this._style))
			{
				this.OnRepair(this.DialogTitleString, this.DialogContentString, this.DialogConfirmString, this.DialogCancelString);
			}
		}
		private void OnRepair(string title, string content, string confirm, string cancel)
		{
			// Repair runs only from the confirm callback, while cancel just logs.
			NativeDialog.ShowDialog(title, content, confirm, delegate
			{
				RepairTool.Repair();
			}, cancel, delegate
			{
				Log.LogD("RepairBehavior - OnRepair(): on cancel.");
			});
		}
	}
}
