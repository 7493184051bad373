/*
 * Keeps Param on the actor shading stack only while this component is enabled.
 */
using UnityEngine;

public class ActorShaderConfig : MonoBehaviour
{    
    public ActorShaderParam Param;

    void OnEnable()
    {
        ActorShadingStack.PushParam(Param);
    }

    void OnDisable()
    {
        ActorShadingStack.PopParam();
    }
}
