/*
 * Blinks a skinned mesh through blend shape 0. A coroutine sets eye_states to 1 every tickTime±1
 * seconds. Update then raises the weight to 100 (state 2) and lowers it back to 0 (state 0).
 */
using UnityEngine;
using System.Collections;

public class MorphAnim : MonoBehaviour
{
    SkinnedMeshRenderer smr;

    float bsValue = 0f;
    int eye_states = 0;
    public float tickTime = 2f;

    void Init()
    {
        smr = this.GetComponent<SkinnedMeshRenderer>();

        if (smr == null)
            return;
        smr.enabled = true;

        // The floor of 2 keeps the random wait at least 1 second.
        if (tickTime < 2f)
            tickTime = 2f;
        StartCoroutine(BlinkTask());
    }

    void OnEnable()
    {
        // Init runs only on the first enable; later enables just restart the coroutine that
        // OnDisable stopped.
        if (smr == null)
            Init();
        else
            StartCoroutine(BlinkTask());
    }

    void OnDisable()
    {
        StopAllCoroutines();
    }

    void Update()
    {
        if (smr == null || smr.sharedMesh == null || smr.sharedMesh.blendShapeCount == 0)
            return;
        if (eye_states == 1)
        {
            // At 800 per second, closing and opening each take about 0.125 seconds.
            bsValue += Time.deltaTime * 800f;
            smr.SetBlendShapeWeight(0, bsValue);
            if(bsValue >= 100f)
                eye_states = 2;
        }
        else if (eye_states == 2)
        {
            bsValue -= Time.deltaTime * 800f;
            smr.SetBlendShapeWeight(0, bsValue);
            if (bsValue <= 0f)
                eye_states = 0;
        }
    }

    //检测眨眼
    IEnumerator BlinkTask()
    {
        while (true)
        {
            yield return new WaitForSeconds(Random.Range(tickTime - 1, tickTime + 1));
            eye_states = 1;
        }
    }
}
