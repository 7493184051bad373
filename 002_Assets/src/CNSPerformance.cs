/*
 * Describes a two-choice radio-button entry for a cheat menu: Name gives its label, Items lists
 * the choices, and GetCheatType picks the control style, while Finish takes an int index lined up
 * with the Items positions.
 */
using System;
using Assets.Scripts.App;
using Assets.Scripts.Game;
using Assets.Scripts.GameSystem;
using Assets.Scripts.GameSystem.CG;
using Assets.Scripts.Logic.CharacterMovement;
using Assets.Scripts.Logic.Control;
using Assets.Scripts.Logic.Fight;
using Assets.Scripts.Logic.Player;
using Assets.Scripts.Logic.Project;
using Assets.Scripts.Logic.Scene;
using Assets.Scripts.Logic.NewbieGuide;
using UnityEngine;
using XLua;
using Object = System.Object;

[Hotfix]
public class CNSPerformance : ICheatData
{   
    public CNSPerformance()
    {
    }

    public string Name()
    {
        return "性能统计";
    }

    public string[] Items()
    {
       // Off sits at index 0 and On at index 1, so inserting or reordering entries shifts the
       // index Finish receives.
       return new string[]{ 
           "Off", 
           "On",};
    }

    public void Finish(int index)
    {
    }

    public CheatType GetCheatType()
    {
        return CheatType.RadioButton;
    }
}
