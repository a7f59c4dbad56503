/*
 * Checks the scene with xUnit facts; each fact gets a new SceneTests, so the base constructor
 * wires a fresh scene and plays its first frame before the test body runs. Facts send messages,
 * invoke events, play frames or call Consoli1, then assert on the result. Time, the behaviour
 * list, PlayerPrefs and AdsManager.instance are static and outlive each fact, so AdUnlessRemoved
 * counts from a value read first.
 */
using UnityEngine;
using Xunit;

public class SceneTests : Scene
{
    [Fact]
    public void DoorOpensOnce()
    {
        var trigger = door.GetComponent<BoxCollider>();
        door.SendMessage("OnTriggerEnter", trigger);
        Assert.True(trigger.enabled);
        door.SendMessage("OnTriggerEnter", playerCollider);
        // PlayFrames(1.5f) gives 15 frames; the door must then sit between its 45-degree start and
        // the openDoorRotation of 90.
        MonoBehaviour.PlayFrames(1.5f);
        Assert.InRange(door.transform.localEulerAngles.Y, 50, 85);
        Assert.False(trigger.enabled);
    }

    [Fact]
    public void ZoneSlamsDoor()
    {
        zone.SendMessage("OnTriggerEnter", playerCollider);
        MonoBehaviour.PlayFrames(1);
        Assert.Equal(doorShutScare.doorRotation.to, door.transform.localEulerAngles);
        Assert.True(doorShutScare.doorSlamAudio.isPlaying);
    }

    [Fact]
    public void ChairBreaks()
    {
        chairUse.OnUseEvents.Invoke();
        Assert.True(dust.activeSelf);
        Assert.All(chairParts, part => Assert.True(part.transform.parent == null && part.GetComponent<Rigidbody>() != null));
    }

    [Fact]
    public void DeathScreenFades()
    {
        var dead = PlayerDies();
        MonoBehaviour.PlayFrames(dead.secBeforeFade);
        Assert.Equal(0, GUI.color.a);
        MonoBehaviour.PlayFrames(dead.fadeTime / 2);
        Assert.Equal(0.5f, GUI.color.a, 0.05f);
    }

    [Fact]
    public void AdUnlessRemoved()
    {
        var asked = AdsManager.instance.interstitialsShown;
        menu.Consoli1(0);
        PlayerPrefs.SetInt("ShowAds", 1);
        menu.Consoli1(0);
        Assert.Equal(asked + 1, AdsManager.instance.interstitialsShown);
    }
}
