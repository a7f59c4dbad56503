using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Trigger callbacks fire only if one collider is a trigger and either object has a Rigidbody.
/// </summary>
public class EventTest : MonoBehaviour
{
    [SerializeField]
    public TriggerEvents TriggerEnterEvents;
    [SerializeField]
    public TriggerEvents TriggerExitEvents;

    private void OnTriggerEnter(Collider col)
    {
        // Check if the player collided with the object with this script
        if (col.gameObject.CompareTag("Player"))
        {
            TriggerEnterEvents.Invoke();
        }
    }

    private void OnTriggerExit(Collider col)
    {
        // Check if the player collided with the object with this script
        if (col.gameObject.CompareTag("Player"))
        {
            TriggerExitEvents.Invoke();
        }
    }

    /// <summary>
    /// Serializable so listeners can be set in the Inspector.
    /// </summary>
    [System.Serializable]
    public class TriggerEvents : UnityEvent { }
}
