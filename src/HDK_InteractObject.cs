/*
 * Holds interaction settings for an object as public fields, including a serializable UnityEvent
 * subclass so listeners can be assigned in the Inspector.
 */
using UnityEngine;
using UnityEngine.Events;

public class HDK_InteractObject : MonoBehaviour
{
    [Header("Interactable Item")]
    public string ItemName;
    public bool Examined;
    public bool Interactable;

    public GameObject ExaminableObject;
    public bool usedOnce = false;
    [System.Serializable]
    public class MyEvent : UnityEvent { }
    [SerializeField]
    public MyEvent OnUseEvents;
}
