using UnityEngine;

public class chairThrow : MonoBehaviour
{

    public GameObject[] chairParts;
    AudioSource chairBrokeAudio;

    public GameObject particleDust;



    // Start is called before the first frame update
    void Start()
    {
        // brokeChair needs an AudioSource on this same object.
        chairBrokeAudio = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

    }


    public void brokeChair()
    {

        chairBrokeAudio.Play();
        particleDust.SetActive(true);
        for (int i = 0; i < chairParts.Length; i++)
        {
            chairParts[i].AddComponent(typeof(Rigidbody));
            // Unparenting lets each part fall independently rather than moving with the chair.
            chairParts[i].transform.parent = null;
           
        

        }


    }
}
