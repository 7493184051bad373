/*
 * Keeps a static stack of actor shading parameters and copies its top entry into Unity's global
 * shader state. PushParam applies the new top at once. PopParam applies whichever entry is left on
 * top, or the base status when the stack is empty, so pushes and pops pair up.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Common;
using Assets.Scripts.GameSystem;
using Assets.Scripts.UI;
using Assets.Scripts.UI.Bubble;
using Assets.Scripts.UI.VisibilitySystem;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.UI.Common;

public class ActorShadingStack
{
	/// <summary>
	/// Shared by all callers, and only the most recently pushed entry is in effect.
	/// </summary>
	static private Stack<ActorShaderParam> ShaderParamStack = new Stack<ActorShaderParam>();
	
	static public void PushParam(ActorShaderParam param)
	{
		ShaderParamStack.Push(param);
		
		ApplyParam(ShaderParamStack.Peek());
	}

	static public void PopParam()
	{
		if(ShaderParamStack.Count != 0)
	    	ShaderParamStack.Pop();
		else
		{
            Log.LogE("ActorShadingStack ShadingStack Crap!");
		}
		
		// Reapplying the new top restores the previous caller's look, and with nothing left the
		// base status resets the globals.
		if(ShaderParamStack.Count != 0)
			ApplyParam(ShaderParamStack.Peek());
		else
			SetBaseStatus();
	}
	
	static private void ApplyParam(ActorShaderParam param)
	{
		// A disabled entry still stays on the stack but renders as base status, so it hides any
		// entries beneath it.
		if(param.Enable)
		{
	         Shader.EnableKeyword("GLOBAL_ENVCOLOR_ON");
	         Shader.SetGlobalColor("_GlobalSpecColor", param.SpecularColor);
             Shader.SetGlobalColor("_GlobalRimColor", param.RimColor);
             Shader.SetGlobalColor("_GlobalRimColor2", param.WZrimColor);
             Shader.SetGlobalColor("_GlobalRimColor3", param.RimColor2);
             Shader.SetGlobalColor("_FogColor", param.AmbientColor);     
	         Shader.SetGlobalFloat("_FogMaxHeight", param.AmbientMaxHeight);       
	         Shader.SetGlobalFloat("_FogMinHeight", param.AmbientMinHeight);
		}
		else
			SetBaseStatus();
	}
	
	/// <summary>
	/// Turns the env color keyword off and resets fog to white with a zero height range; the spec
	/// and rim globals are not touched here.
	/// </summary>
	static private void SetBaseStatus()
	{
        Shader.DisableKeyword("GLOBAL_ENVCOLOR_ON");
        Shader.SetGlobalColor("_FogColor", new Color(1, 1, 1, 1));
        Shader.SetGlobalFloat("_FogMaxHeight", 0f);
        Shader.SetGlobalFloat("_FogMinHeight", 0f);
        Shader.SetGlobalColor("_HeightColor", new Color(0, 0, 0, 0));
        Shader.SetGlobalFloat("_Offset", 1.59f);
	}
}
