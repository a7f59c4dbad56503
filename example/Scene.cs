/*
 * Builds a small level from plain GameObjects and wires it together: the zone's trigger-enter
 * event calls the door's closeDoor, and the chair's use event calls brokeChair on its chairThrow,
 * which gets the seat, legs and inactive dust. Main runs Walk, which sends the Player-tagged
 * collider into the zone and door, uses the chair, calls Consoli1 on the menu and spawns a death
 * instance, playing frames between steps and printing the results.
 */
using UnityEngine;

public class Scene
{
    public GameObject door = new("Door"), zone = new("Zone"), chair = new("Chair"), dust = new("Dust");
    public BoxCollider playerCollider = new GameObject("Player") { tag = "Player" }.AddComponent<BoxCollider>();
    public GameObject[] chairParts = { new("Seat"), new("Legs") };
    public DoorShutScare doorShutScare;
    public HDK_InteractObject chairUse;
    public UnlockLevels menu = new GameObject("Menu").AddComponent<UnlockLevels>();

    public Scene()
    {
        door.AddComponent<BoxCollider>();
        door.transform.localEulerAngles = new(0, 45, 0);
        doorShutScare = door.AddComponent<DoorShutScare>();
        doorShutScare.doorRotation = door.AddComponent<TweenRotation>();
        doorShutScare.doorSlamAudio = door.AddComponent<AudioSource>();
        doorShutScare.openDoorRotation = new(0, 90, 0);
        doorShutScare.girl = new("Girl");
        var eventTest = zone.AddComponent<EventTest>();
        // Fresh events replace whatever the new components hold, so each event gets exactly the
        // one listener added below.
        eventTest.TriggerEnterEvents = new();
        eventTest.TriggerExitEvents = new();
        eventTest.TriggerEnterEvents.AddListener(doorShutScare.closeDoor);
        chair.AddComponent<AudioSource>();
        var chairThrow = chair.AddComponent<chairThrow>();
        foreach (var part in chairParts) part.transform.parent = chair.transform;
        chairThrow.chairParts = chairParts;
        dust.SetActive(false);
        chairThrow.particleDust = dust;
        chairUse = chair.AddComponent<HDK_InteractObject>();
        chairUse.OnUseEvents = new();
        chairUse.OnUseEvents.AddListener(chairThrow.brokeChair);
        // Plays one 0.1 s frame so the behaviours created above get Start before Walk or a test
        // sends anything.
        MonoBehaviour.PlayFrames(0.1f);
    }

    public HDK_DeadInstance PlayerDies()
    {
        var dead = new GameObject("Dead").AddComponent<HDK_DeadInstance>();
        dead.dieSound = new() { name = "Die sound" };
        dead.fadeTexture = new();
        return dead;
    }

    static void Main() => new Scene().Walk();

    void Walk()
    {
        zone.SendMessage("OnTriggerEnter", playerCollider);
        MonoBehaviour.PlayFrames(1);
        Console.WriteLine($"Slammed: {door.transform.localEulerAngles}");
        door.SendMessage("OnTriggerEnter", playerCollider);
        chairUse.OnUseEvents.Invoke();
        menu.Consoli1(0);
        PlayerDies();
        MonoBehaviour.PlayFrames(9);
        Console.WriteLine($"Door {door.transform.localEulerAngles}, dust {dust.activeSelf}, ads {AdsManager.instance.interstitialsShown}, fade {GUI.color.a}");
    }
}
