/*
 * Offers a radio-button cheat entry whose Finish copies the chosen position in Items straight into
 * Boot.ForceLOD with no remapping, so the list order is the value written.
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
using XLua;
using Object = System.Object;
[Hotfix]
public class ForceLodData : ICheatData
{   
    public ForceLodData()
    {
    }

    public string Name()
    {
        return "Force LOD";
    }

    public string[] Items()
    {
       // Positions run 0 to 6, so Default stores 0 and Lod3 stores 3; reordering or inserting
       // entries changes the number Finish writes to Boot.ForceLOD.
       return new string[]{ 
           "Default",
           "Lod1",
           "Lod2",
           "Lod3",
           "Lod4",
           "Lod5",
           "Lod6",};
    }

    public void Finish(int index)
    {
        Boot.ForceLOD = index;
    }

    public CheatType GetCheatType()
    {
        return CheatType.RadioButton;
    }
}
