/*
 * A ScriptableObject asset of tunable battle values: entry timing, text offsets, attack delays,
 * camera setup, HUD overlap and idle chances. It holds no logic, and other code reads the fields.
 * Unity serializes every public field, so these initializers are only the defaults a newly created
 * asset starts with. Values saved in the asset replace them when it loads.
 */
using UnityEngine;

namespace Assets.Scripts.Logic.MyDungeon
{
    [System.Serializable]
    public class BattleGlobalConfig : ScriptableObject
    {
        public float RoleInDelayTimeFromOut = 1.8f;

        public float RoleInCompleteTime = 2;

        public float SkillTextOffsetY = 25;

        public float BloodTextOffsetY = 15;

        public float BattleItemClickAlpha = 0.8f;

        public int AllowCutInstructionCount = 9;

        public int AutoFightTime = 20;

        public float HurtReturnTime = 1;

        public float BossShowAutoClick = 2;

        /// <summary>
        /// Each delay here has an InAutoFight twin below with the same default, so manual and
        /// automatic play keep the same pace until one of a pair is edited in the asset.
        /// </summary>
        public float NextNormalAttackDelayTime = 0.2f;

        public float NextRageSkillAttackDelayTime = 0.8f;

        public float NextBesiegeAttackDelayTime = 0.5f;

        public float NextNormalAttackDelayTimeInAutoFight = 0.2f;

        public float NextRageSkillAttackDelayTimeInAutoFight = 0.8f;

        public float NextBesiegeAttackDelayTimeInAutoFight = 0.5f;

        public int BuffPresentDuration = 1000;

        public float AttackHoldTime = 0.5f;

        public float DistanceForJump = 4f;

        public float InitCameraFOV = 12.5f;

        public Vector3 InitCameraPos = new Vector3(52f, 10.1f, 0f);

        public Vector3 InitCameraRat = new Vector3(11.294f, 270f, 0);

        public Vector3 headPointoffset = new Vector3(0f, 0.5f, 0f);

        public float cameraSpeed = 8f;

        public int ActorOverlapHeadItemDistance = 48;

        public float ActorOverlapRatio = 0.6f;

        public int SkillCameraOffsetAngle = -10;

        public float SkillCameraMoveTime = 1;

        public int MoveCameraAngleRatio = 15;

        public int IdleShowProbability = 50;

        public float ChangeRoundPositionRatio = 0.1f;

        public AnimationCurve ActionParticleMoveCurve = new AnimationCurve();

        public float ActorHudModifyHeightRatio = 10;

        public float ActorHudModifyWidthRatio = 20;
    }
}
