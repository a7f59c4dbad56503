/*
 * Plays the death clip once, then after secBeforeFade seconds a coroutine sets fadeIn, from which
 * Update ramps alpha from 0 to 1 over fadeTime and OnGUI draws fadeTexture over the full screen at
 * that alpha.
 */
using UnityEngine;
using System.Collections;

public class HDK_DeadInstance : MonoBehaviour
{
    public Texture fadeTexture;
    public float secBeforeFade = 3.0f;
    public float fadeTime = 5.0f;
    private bool fadeIn;
    private float alpha;
    private float time;
    public AudioClip dieSound;
    public GameObject cameraObject;

    // Use this for initialization
    void Start()
    {
        AudioSource.PlayClipAtPoint(dieSound, transform.position);
        StartCoroutine(Fade());
    }

    IEnumerator Fade()
    {
        yield return new WaitForSeconds(secBeforeFade);
        fadeIn = true;
    }

    void Update()
    {
        if (fadeIn == true)
        {
            if (time < fadeTime)
            {
                time += Time.deltaTime;
            }
            // InverseLerp clamps to the 0 to 1 range, so with fadeTime 5 and time 2.5 alpha is
            // 0.5, and alpha stays at 1 after time passes fadeTime.
            alpha = Mathf.InverseLerp(0f, fadeTime, time);
        }
    }

    void OnGUI()
    {
        if (fadeIn == true)
        {
            var tempColor = GUI.color;
            tempColor.a = alpha;
            GUI.color = tempColor;
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeTexture);
        }
    }
}
