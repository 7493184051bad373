/*
 * Base trigger component; the default None type makes CutSceneTriggerListener ignore contacts.
 */
using UnityEngine;

public class CutSceneBaseTrigger : MonoBehaviour
{
    public virtual SceneTriggerType GetTriggerType()
    {
        return SceneTriggerType.None;
    }
}
