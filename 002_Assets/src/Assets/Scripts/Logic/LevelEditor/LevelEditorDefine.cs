/*
 * Holds one constant, TriggerConditionNum, whose value is 10.
 */
namespace Assets.Scripts.Logic.LevelEditor
{
    using UnityEngine;

    public class LevelEditorDefine : MonoBehaviour
    {
        public const int TriggerConditionNum = 10;
    }
}
