/*
 * Holds tuning and test values for movement sync, view loading, camera tracking and debugging in a
 * Unity asset whose serialized fields can be edited in the inspector. The constructor gives the
 * camera-trace fields and the minimum move factor their starting values. Reset sets camera
 * placement, view counts, load intervals and rotation speed. Fields that neither of them sets
 * start at their C# defaults (zero, false or null) unless the saved asset holds a value.
 */
using UnityEngine;

namespace Assets.Scripts.Logic.MoveSync
{
    [System.Serializable]
    public class MoveSyncDebugConfig : ScriptableObject
    {
        public MoveSyncDebugConfig()
        {
            // These become the field values of a new instance. Values saved in the asset replace
            // them when it is loaded.
            MinMoveDistanceFactor = 0.5f;

            CamTraceBound = new Vector3(2f, 2f, 2f);

            CamTraceSpeed = 20.0f;

            CamTracePosSpeedFactor = new Vector3(1.0f, 1.0f, 1.0f);
            CamRotSpeed = 60.0f;
            CamRotSpeedFactor = 0.4f;
        }
        

        /// <summary>
        /// Unity calls Reset in the editor when the asset is created or reset, so these values
        /// overwrite whatever the inspector held. It leaves the fields set by the constructor
        /// untouched.
        /// </summary>
        public void Reset()
        {
            ViewScale = 150;

            CameraPositionDiff = new Vector3(0f, 14.44f, -14.440f);
            CameraRotation = new Vector3(44, 0, 0);
            CameraFov = 36.61f;

            LuaPositionUpdateIntervalTime = 1000;

            // 16 lies inside the inspector range of 4 to 360 declared on this field.
            MaxDirectionCount = 16;

            ReportInterval = 100;

            MaxViewCount = 20;

            PreloadIntervalTime = 300;
            InstantiateIntervalTime = 300;
            MaxPreloadDistance = 50000.0f;
            MaxInstantiateDistance = 50000.0f;
            VisibleCheckIntervalTime = 0;

            RotationSpeed = 60f;
        }
        
        public bool UseKeyborad;

        //  for direction
        [Range(4, 360)] public int MaxDirectionCount;
        public bool ReportOnChange;
        /// <summary>
        /// Range attributes only bound the inspector sliders. Code that assigns these fields is not
        /// clamped.
        /// </summary>
        [Range(0, int.MaxValue)] public int DirectionFixInterval;
        [Range(0, int.MaxValue)] public int ReportInterval;
        public int ReportSize;
        [Range(0.1f, float.MaxValue)] public float ProbeCoefficient;
        public bool IsOnline;
        
        //  for smooth
        public float MinTolerateDistance;
        public float MinTolerateNetworkDelay;
        public float MinTolerateCostTimeLead;
        public float RotationSpeed;

        //  for random trace move
        public bool UseOfflineMoveSpeed;
        public float OfflineMoveSpeed;
        public float MinProbeDistance;
        public float MinPaddleMagnitude;

        //  for view
        public int MaxViewCount;
        public float MaxPreloadDistance;
        public float MaxInstantiateDistance;
        public int DebugId;

        [Range(0, int.MaxValue)] public int PreloadIntervalTime;
        [Range(0, int.MaxValue)] public int InstantiateIntervalTime;

        public int PreloadTest;
        public float EdgeMinDistance;

        //  for floyd test
        public Vector2[] List;
        public int Time1;
        public int Time2;
        public float Speed;
        
        //  for floyd find target test
        public Vector3 Result;
        public Vector2 Client;
        public float Distance;
        
        //  for visibility test
        public Vector3 StopOffsetRotate;
        public Vector3 CameraPositionDiff;
        public Vector3 CameraRotation;
        public float CameraFov;

        public Vector3 NameLabelPositionDiff;

        public bool ShowNameIndex;

        public int MaxCoroutineLoadCount;
        
        public int HeartBeatIntervalTime;

        public int FightDistance;

        public int ViewScale;

        public int LuaPositionUpdateIntervalTime;

        public int VisibleCheckIntervalTime;

        public int SpeedUpSpeed;

        public int SpeedUpTime;

        /// <summary>
        /// NonSerialized keeps this flag out of the saved asset and out of the inspector, so it is
        /// false each time an instance is created or loaded.
        /// </summary>
        [System.NonSerialized] public bool UpdateScale;
        public int ModelId;
        public int UpdateMoveToPerFrame;
        public int MoveToEventMaxDelayFrame;
        public int MoveToCount;
        public int LuaGCPerSecond;
        public bool EnableMinMoveDistanceCheck;
        public float MinMoveDistanceFactor;
        

        public Vector3 CamTraceBound;
        public float CamTraceSpeed;
        public Vector3 CamTracePosSpeedFactor;
        public float CamRotSpeed;
        public float CamRotSpeedFactor;
    }
}
