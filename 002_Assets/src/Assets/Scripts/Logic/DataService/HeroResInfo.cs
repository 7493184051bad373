/*
 * Stores one hero's configured asset paths, voice names and battle and camera placement values as
 * a ScriptableObject, and derives concrete asset paths from them. Model paths are built by
 * swapping the "lod1" token in the serialized prefab path for another LOD token picked from a
 * forced LOD, the device level or a caller's number. Most of these swaps are checked against
 * ResourceService, and the path falls back to the unmodified prefab path when no such prefab
 * exists. Animation and action lookups match requested names against the file names in the
 * configured path arrays.
 */
using System;
using System.IO;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using UnityEngine;

namespace Assets.Scripts.Logic.DataService
{
    public class HeroResInfo : ScriptableObject
    {
        public string HurtVoice = string.Empty;
        [SerializeField]
        private string PrefabPath = string.Empty;
        public string Icon = string.Empty;
        public string HeadIcon = string.Empty;
        public string PortraitPath = string.Empty;
        public string HallPortraitPath = string.Empty;
        public string XingZuoTexturePath = string.Empty;
        public string MatrixIconPath = string.Empty;
        public string[] Animations = new string[0];
        public int AppearPerformIndex = 1;
        public string CustomAppearAgePath = string.Empty;
        public bool CustomHeadPointEx;
        public Vector3 HeadPoint = Vector3.zero;
        public string[] ActionPaths = new string[0];
        public Vector3[] StarPosition = new Vector3[0];
        public string EmbattleVoice = string.Empty;
        public string PVPBattlePrepareVoice = string.Empty;
        public string SituationAdvantageVoice = string.Empty;
        public string SituationDisadvantageVoice = string.Empty;
        public string SituationBalanceVoice = string.Empty;
        public string BattleActionVoice = string.Empty;
        public string BattleMineKillMineVoice = string.Empty;
        public string BattleMyVictoryVoice = string.Empty;
        public string BattleMineKilledVoice = string.Empty;
        public string BattleMyFailVoice = string.Empty;
        public string AllAttackVoiceFirst = string.Empty;
        public string AllAttackVoiceSecond = string.Empty;
        public string LotteryVoice = string.Empty;
        public string GrowVoice = string.Empty;
        public string HallVoice = string.Empty;
        public string BattleWinVoice = string.Empty;
        public string FootStepVoice = string.Empty;
        public Vector3 BattleMeshPos = Vector3.zero;
        public Vector3 BattleMeshScale = Vector3.zero;
        public Vector3 BipPointOffset = Vector3.zero;
        public bool DeadHide = true;
        public int ReviveBubbleId;
        public string BustPath = string.Empty;
        public Vector3 CameraPosNear = Vector3.zero;
        public Vector3 CameraRotateNear = Vector3.zero;
        public Vector3 CameraPosFar = Vector3.zero;
        public Vector3 CameraRotateFar = Vector3.zero;
        public Vector3 CameraPosFocus = Vector3.zero;
        public Vector3 CameraRotateFocus = Vector3.zero;
        public Vector3 ShadowCameraPos = Vector3.zero;
        public Vector3 ShadowCameraRotate = Vector3.zero;
        public int EffectType;
        public bool ForceCloseIK;
        public bool NotHurt;
        public float BattleEffectScale = 1f;
        public string BattleEnterEffectPath = string.Empty;
        public bool EnableBattleShadow = true;

        /// <summary>
        /// Hall variant: chooses the LOD from the device level as is.
        /// </summary>
        public string ShowModelPath
        {
            get
            {
                return ModelPathWithLOD(true);
            }
        }
        /// <summary>
        /// Non-hall variant: chooses the LOD from one device level below the detected one, so it
        /// tends toward a lighter model than ShowModelPath.
        /// </summary>
        public string ModelPath
        {
            get
            {
                return ModelPathWithLOD(false);
            }
            set
            {
            }
        }

        /// <summary>
        /// Maps 2, 3 and 4 to "lod2", "lod3" and "lod4"; any other number, including 1, 0 or 5,
        /// returns PrefabPath unchanged. Unlike ModelPathWithLOD, this does not check that the
        /// resulting prefab exists.
        /// </summary>
        public string GetShowModelPathForceLOD(int lod)
        {
            string result = this.PrefabPath;
            int num = lod;
            switch (num)
            {
                case 2:
                    result = this.PrefabPath.Replace("lod1", "lod2");
                    break;
                case 3:
                    result = this.PrefabPath.Replace("lod1", "lod3");
                    break;
                case 4:
                    result = this.PrefabPath.Replace("lod1", "lod4");
                    break;
            }
            return result;
        }

        /// <summary>
        /// LOD 1 selects the "Show" animations; every other value selects "Common".
        /// </summary>
        public string GetAnimationPathForce(int lod)
        {
            if (lod == 1)
            {
                return this.GetAnimationPath("Show");
            }
            return this.GetAnimationPath("Common");
        }

        /// <summary>
        /// Resolution order: a forced LOD whose prefab exists wins; otherwise a non-Highend level
        /// is mapped to a token and used if that prefab exists; otherwise PrefabPath itself is
        /// returned.
        /// </summary>
        private string ModelPathWithLOD(bool hall)
        {
            SystemSetting.DeviceLevel deviceLevel = SimpleSingleton<SystemSetting>.GetInstance().AutoDeviceLevel;

            SystemSetting.DeviceLevel deviceLevel2 = hall ? deviceLevel : deviceLevel - 1;
            // For example, ForceLOD 3 tries PrefabPath with "lod1" replaced by "lod3", and falls
            // through to the device-level logic if that prefab is missing.
            if (Boot.Boot.ForceLOD >= 0)
            {
                string lodName = string.Format("lod{0}", Boot.Boot.ForceLOD);
                string text = this.PrefabPath.Replace("lod1", lodName);
                if (MonoSingleton<ResourceService>.GetInstance().Exists(text, ".prefab"))
                {
                    return text;
                }
            }
            if (deviceLevel2 != SystemSetting.DeviceLevel.Highend)
            {
                string newValue = string.Empty;
                // Lowering the detected level by one for non-hall use can go below zero, so it is
                // clamped here.
                if (deviceLevel2 < 0)
                {
                    deviceLevel2 = 0;
                }
                SystemSetting.DeviceLevel deviceLevel3 = deviceLevel2;
                // Mediumend and Lowend both map to "lod2", VeryPoor maps to "lod4", and any other
                // non-Highend level maps to "lod3".
                if (deviceLevel3 != SystemSetting.DeviceLevel.Mediumend)
                {
                    if (deviceLevel3 != SystemSetting.DeviceLevel.Lowend)
                    {
                        if (deviceLevel3 != SystemSetting.DeviceLevel.VeryPoor)
                        {
                            newValue = "lod3";
                        }
                        else
                        {
                            newValue = "lod4";
                        }
                    }
                    else
                    {
                        newValue = "lod2";
                    }
                }
                else
                {
                    newValue = "lod2";
                }
                // If PrefabPath has no "lod1", Replace leaves it unchanged, so the existence check
                // and the final result both fall back to PrefabPath.
                string text2 = this.PrefabPath.Replace("lod1", newValue);
                if (MonoSingleton<ResourceService>.GetInstance().Exists(text2, ".prefab"))
                {
                    return text2;
                }
            }
            return this.PrefabPath;
        }

        /// <summary>
        /// Tokens are checked in the order lod1, lod2, lod3, lod4, and only the first one found is
        /// rewritten to "lod1_s". Replace changes every occurrence, so "x/lod3/m_lod3" becomes
        /// "x/lod1_s/m_lod1_s". A path with none of these tokens, or whose rewritten prefab does
        /// not exist, is returned as given.
        /// </summary>
        public string GetFinalLodSModlePath(string path)
        {
            string result = string.Empty;
            if (path.Contains("lod1"))
            {
                result = path.Replace("lod1", "lod1_s");
            }
            else if (path.Contains("lod2"))
            {
                result = path.Replace("lod2", "lod1_s");
            }
            else if (path.Contains("lod3"))
            {
                result = path.Replace("lod3", "lod1_s");
            }
            else
            {
                if (!path.Contains("lod4"))
                {
                    return path;
                }
                result = path.Replace("lod4", "lod1_s");
            }
            if (MonoSingleton<ResourceService>.GetInstance().Exists(result, ".prefab"))
            {
                return result;
            }
            return path;
        }

        /// <summary>
        /// Key parts are joined by '|'. Results follow key order and then Animations order, and
        /// every match is included. For example, "Show|Common" with Animations ["a/Show.anim",
        /// "a/Common.anim"] gives "a/Show.anim|a/Common.anim". If nothing matches, the result is an
        /// empty string.
        /// </summary>
        public string GetAnimationPath(string key)
        {
            string result = string.Empty;
            string[] array = key.Split('|');

            for (int i = 0; i < array.Length; i++)
            {
                for (int j = 0; j < this.Animations.Length; j++)
                {
                    string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(this.Animations[j]);
                    if (!string.IsNullOrEmpty(fileNameWithoutExtension) && fileNameWithoutExtension.Equals(array[i]))
                    {
                        result = result + this.Animations[j] + "|";
                    }
                }
            }
            // Removes the separator left after the last appended path.
            return result.TrimEnd('|');
        }

        /// <summary>
        /// Returns the first configured path whose last '/'-separated segment equals actionName
        /// exactly, including any extension. It returns an empty string when nothing matches, and
        /// also logs an error when no action paths are configured at all.
        /// </summary>
        public string GetActionPath(string actionName)
        {
            if (this.ActionPaths == null || this.ActionPaths.Length == 0)
            {
                Log.LogE("没有配置Action资源，actionName:{0}, PrefabPath:{1}", new object[]
                {
                    actionName,
                    this.PrefabPath
                });
                return string.Empty;
            }
            int i = 0;
            int num = this.ActionPaths.Length;

            while (i < num)
            {
                string text = this.ActionPaths[i];
                // When a path has no '/', LastIndexOf gives -1, so the whole string is compared.
                if (!string.IsNullOrEmpty(text) && text.Substring(text.LastIndexOf('/') + 1) == actionName)
                {
                    return text;
                }
                i++;
            }
            return string.Empty;
        }

        /// <summary>
        /// Looks up the action by the enum member's name, so action file names must match
        /// ActionType names.
        /// </summary>
        public string GetActionPath(ActionType type)
        {
            string name = type.ToString();
            return this.GetActionPath(name);
        }

    }
}
