/*
 * Plays a staggered move tween over the GameObject's direct children by filling one CMTweener with
 * an entry per child and starting it; Stop halts and clears it.
 */
using UnityEngine;

public class UIListAnimation : MonoBehaviour
{
    public bool IsPreset = true;
    public string PresetName = "move.fromleft";
    public AnimationCurve Curve = null;
    public Vector3 StartOffset = Vector3.zero;
    public int Function = 1;
    public float PerItemDelayTime = 0.2f;
    private CMTweener _tweener = null;
    public void Play()
    {
        if (_tweener == null)
        {
            // The tweener component is added on the first call and reused by later ones.
            _tweener = gameObject.AddComponent<CMTweener>();
        }

        // Stopping and clearing first keeps repeated Play calls from stacking entries.
        _tweener.Stop();
        _tweener.Clear();
        for (int i = 0; i < transform.GetChildCount(); i++)
        {
            Transform trans = transform.GetChild(i);
            if (trans != null)
            {
                // Child i starts after i * PerItemDelayTime, so with 0.2 the third child (i = 2)
                // waits 0.4 seconds.
                _tweener.AddMove(trans, i * PerItemDelayTime, IsPreset ? 101 : 200, PresetName, Curve, StartOffset, Function, 0f);
            }
        }
        _tweener.Play();
    }

    public void Stop()
    {
        if (_tweener != null)
        {
            _tweener.Stop();
            _tweener.Clear();
        }
    }
}
