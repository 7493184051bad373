/*
 * Registers a Disable/Enable radio-button cheat entry for the model diffuse shader, whose Finish
 * writes AssetService.ModelDiffuseShader.
 */
using System;
using Assets.Scripts.App;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Game;
using Assets.Scripts.GameSystem;
using Assets.Scripts.GameSystem.CG;
using Assets.Scripts.Logic.Boot;
using Assets.Scripts.Logic.CharacterMovement;
using Assets.Scripts.Logic.Control;
using Assets.Scripts.Logic.Fight;
using Assets.Scripts.Logic.Player;
using Assets.Scripts.Logic.Project;
using Assets.Scripts.Logic.Scene;
using UnityEngine;
using Assets.Scripts.Logic.NewbieGuide;
using Object = System.Object;
using XLua;
[Hotfix]
public class ShaderData : ICheatData
{   
    public ShaderData()
    {
    }

    public string Name()
    {
        return "Model diffuse shader";
    }

    public string[] Items()
    {
       return new string[]{ 
           "Disable", 
           "Enable",};
    }

    public void Finish(int index)
    {
        // ShaderData keeps no fields of its own, so the setting lives only in
        // AssetService.ModelDiffuseShader and anything reading that value sees the change, not
        // this entry.
        AssetService.ModelDiffuseShader = true;
    }

    public CheatType GetCheatType()
    {
        return CheatType.RadioButton;
    }
}
