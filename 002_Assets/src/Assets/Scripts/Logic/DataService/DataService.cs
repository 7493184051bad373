/*
 * Singleton service that owns one MoveSyncData: Initialize creates it and calls Init, and
 * Uninitialize calls Uninit and drops the reference, so MoveSyncData is only usable between those
 * two calls.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.TimerSvr;
using Assets.Scripts.Logic.Core.Battle;
using Assets.Scripts.Logic.Declare;
using MAGE;
using UnityEngine;

namespace Assets.Scripts.Logic.DataService
{
    public class DataService : Singleton<DataService>
    {
        public string LoadingTexturePath;
        public MoveSyncData MoveSyncData { get; private set; }

        public override bool Initialize()
        {
            MoveSyncData = new MoveSyncData();
            if(MoveSyncData != null)
            {
                MoveSyncData.Init();
            }
            return true;
        }

        public override void Uninitialize()
        {
            if (MoveSyncData != null)
            {
                MoveSyncData.Uninit();
            }
            // Clearing the reference after Uninit makes a repeated Uninitialize skip Uninit.
            MoveSyncData = null;
        }     
        
    }
}
