/*
 * Defines a No/Open radio-button cheat entry for skill analysis; as in the scene-analysis entry,
 * Finish writes a Boot analysis flag and Boot.EnableLowEnergyPolicy in one call.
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
public class SkillAnalyzeData : ICheatData
{   
    public SkillAnalyzeData()
    {
    }

    public string Name()
    {
        return "Skill Analyze";
    }
    
    public string[] Items()
    {
       return new string[]{ 
           "No", 
           "Open",};
    }

    public void Finish(int index)
    {
        // Low-energy policy is switched off in the same step that enables skill analysis, so this
        // entry never sets one without the other.
        Boot.EnableSkillAnalyze = true;
        Boot.EnableLowEnergyPolicy = false;

    }

    public CheatType GetCheatType()
    {
        return CheatType.RadioButton;
    }
}
