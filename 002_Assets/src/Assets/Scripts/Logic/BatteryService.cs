/*
 * Relays the device's battery state to the Lua layer. Initialize enables the native battery
 * service and registers a schedule, and Uninitialize removes it and disables the service. Charging
 * state sits in IsPowerCharging with a dirty flag: when it cannot be sent because LuaFramework is
 * null, the flag stays set and OnScheduleHandle retries on later ticks. Low and OK power notices
 * depend on EnableLowEnergyPolicy and are dropped, not retried, when Lua is unavailable.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.ScheduleService;
using Assets.Scripts.Logic.Boot;
using UnityEngine;

namespace Assets.Scripts.Logic
{
    public class BatteryService : MonoSingleton<BatteryService>, IScheduleHandler
    {

        /// <summary>
        /// Set while IsPowerCharging holds a value not yet sent to Lua; cleared only after a
        /// successful SendPowerIsCharging.
        /// </summary>
        public bool IsPowerChargingDirty;
        public bool IsPowerCharging;


        public override bool Initialize()
        {
            AndroidNativeHelper.EnableBatteryService(true);
            // The schedule registered here drives OnScheduleHandle, which flushes pending charging
            // state.
            this.AddTimer(500, true);
            this.IsPowerChargingDirty = false;
            this.IsPowerCharging = false;
            return true;
        }

       

        public override void Uninitialize()
        {
            this.RemoveAllSchedule();
            AndroidNativeHelper.EnableBatteryService(false);
        }

        /// <summary>
        /// The type and id arguments are not examined. If the state is dirty but LuaFramework is
        /// null, the flag stays set, so the next tick tries again.
        /// </summary>
        public void OnScheduleHandle(ScheduleType type, uint id)
        {
            if (this.IsPowerChargingDirty)
            {
                var luaFramework = LuaService.GetInstance().LuaFramework;
                if (luaFramework != null)
                {
                    luaFramework.SendPowerIsCharging(this.IsPowerCharging);
                    this.IsPowerChargingDirty = false;
                }
            }
        }

        /// <summary>
        /// Marks the state dirty even if the value is unchanged, so the next tick always resends
        /// it.
        /// </summary>
        public void CheckIsPowerCharging()
        {
            this.IsPowerCharging = AndroidNativeHelper.IsPowerCharging();
            this.IsPowerChargingDirty = true;
        }

        public void BatteryServiceHandleLogInfo(string msg)
        {
        }

        /// <summary>
        /// One-shot: with the policy off or Lua not ready, the notice is lost. The msg argument is
        /// unused.
        /// </summary>
        public void BatteryServiceHandleMsgOnPowerIsLow(string msg)
        {
            if (!Boot.Boot.EnableLowEnergyPolicy)
            {
                return;
            }
            if (LuaService.IsValidate())
            {
                var luaFramework = LuaService.GetInstance().LuaFramework;
                if (luaFramework != null)
                {
                    luaFramework.SendPowerIsLow();
                }
            }
        }

        public void BatteryServiceHandleMsgOnPowerIsOK(string msg)
        {
            if (!Boot.Boot.EnableLowEnergyPolicy)
            {
                return;
            }
            if (LuaService.IsValidate())
            {
                var luaFramework = LuaService.GetInstance().LuaFramework;
                if (luaFramework != null)
                {
                    luaFramework.SendPowerIsOK();
                }
            }
        }

        public void BatteryServiceHandleMsgOnPowerIsCharging(string msg)
        {
            // If LuaService is not valid, the event is ignored entirely: IsPowerCharging keeps its
            // old value and no retry is queued.
            if (LuaService.IsValidate())
            {
                this.IsPowerCharging = true;
                var luaFramework = LuaService.GetInstance().LuaFramework;
                if (luaFramework != null)
                {
                    luaFramework.SendPowerIsCharging(this.IsPowerCharging);
                    this.IsPowerChargingDirty = false;
                }
                else
                {
                    // Leaving the flag set lets OnScheduleHandle deliver the state once the
                    // framework exists.
                    this.IsPowerChargingDirty = true;
                }
            }
        }

        /// <summary>
        /// Same as the charging handler, but records false.
        /// </summary>
        public void BatteryServiceHandleMsgOnPowerIsNotCharging(string msg)
        {
            if (LuaService.IsValidate())
            {
                this.IsPowerCharging = false;
                var luaFramework = LuaService.GetInstance().LuaFramework;
                if (luaFramework != null)
                {
                    luaFramework.SendPowerIsCharging(this.IsPowerCharging);
                    this.IsPowerChargingDirty = false;
                }
                else
                {
                    this.IsPowerChargingDirty = true;
                }
            }
        }
    }
}
