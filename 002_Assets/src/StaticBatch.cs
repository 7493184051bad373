/*
 * Maps an Off/On radio-button choice onto the Boot.EnableStaticBatchForScene flag, keeping no
 * state of its own.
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
public class StaticBatch : ICheatData
{   
    public StaticBatch()
    {
    }

    public string Name()
    {
        return "StaticBatch";
    }

    public string[] Items()
    {
       return new string[]{ 
           "Off", 
           "On",};
    }

    public void Finish(int index)
    {
        // Only index 1 (On) gives true; index 0 (Off) and any other value give false, so the flag
        // is cleared whenever Finish gets anything but 1.
        Boot.EnableStaticBatchForScene = index == 1;
    }

    public CheatType GetCheatType()
    {
        return CheatType.RadioButton;
    }
}
