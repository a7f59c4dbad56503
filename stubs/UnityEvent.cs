// Stand-in for Unity's UnityEvent.
namespace UnityEngine.Events;

public class UnityEvent
{
    Action listeners;
    public void AddListener(Action call) => listeners += call;
    public void Invoke() => listeners?.Invoke();
}
