// Stand-in for a tween library's rotation tween.
using UnityEngine;

public class TweenRotation : MonoBehaviour
{
    public Vector3 to;
    public float duration;
    Vector3 from;
    float elapsed = float.MaxValue;

    public void PlayForward() { from = transform.localEulerAngles; elapsed = 0; }

    void Update()
    {
        if (elapsed <= duration) transform.localEulerAngles = Vector3.Lerp(from, to, Math.Min((elapsed += Time.deltaTime) / duration, 1));
    }
}
