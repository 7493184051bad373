/*
 * Maps an Enable/Disable radio-button choice onto Boot.DisableUIEffect, whose sense runs opposite
 * to the first label.
 */
using System;
using Assets.Scripts.App;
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
public class UIEffectData : ICheatData
{   
    public UIEffectData()
    {
    }

    public string Name()
    {
        return "UIEffect";
    }

    public string[] Items()
    {
       // Enable sits at 0 and Disable at 1, so index 1 is the one that turns the Disable flag on.
       return new string[]{ 
           "Enable", 
           "Disable",};
    }

    public void Finish(int index)
    {
        // Index 0 (Enable) stores false and index 1 (Disable) stores true; any other value also
        // stores false.
        Boot.DisableUIEffect = index == 1;
    }

    public CheatType GetCheatType()
    {
        return CheatType.RadioButton;
    }
}
