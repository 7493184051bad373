/*
 * Copies the attached UIPanel's depth into a public field every frame, in edit mode too, and calls
 * a change hook when it differs.
 */
using UnityEngine;
using Assets.Plugins.Common;
using System;

[ExecuteInEditMode]
public class PandoraNode : MonoBehaviour
{
	private UIPanel _panel;

	public int depth;
	public string Module;

	// Use this for initialization
	void Awake ()
	{
		_panel = GetComponent<UIPanel>();
		if (_panel == null) {
			Log.LogE ("There is no panel in pandora node.");
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		CheckDepth ();
	}

	void CheckDepth()
	{
		if (_panel == null) {
			return;
		}
		// Comparing with the stored copy makes the hook run once per change, not every frame.
		if (depth != _panel.depth) {
			depth = _panel.depth;
			OnDepthChanged ();
		}
	}

	void OnDepthChanged()
	{
		if (String.IsNullOrEmpty (Module)) {
			return;
		}
	}
}
