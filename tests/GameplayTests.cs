/*
 * Checks two gameplay behaviours over simulated time: a chest that reacts to clicks and later
 * changes the game state, and a biker that fires at the tagged player while swaying.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameplayTests
{
    [Fact]
    public void ChestOpensOnceOnClickAndFiveSecondsLaterSendsTheGameToTheBayAndRemovesItself()
    {
        GameObject manager = Engine.Make("ManagerUnderTest");
        manager.AddComponent<GameManager>();
        manager.AddComponent<Juice>();
        GameObject chest = Engine.Make("ChestUnderTest");
        chest.AddComponent<Animator>().AddEvent("Open", "playOneShot", new AudioClip { name = "Creak" });
        chest.AddComponent<AudioSource>();
        Engine.Set(chest.AddComponent<PVAudioSource>(), "mVolume", 0.5f);
        chest.AddComponent<EndLevelChest>();
        // Console output is captured only around the two clicks, so the animation and sound lines
        // can be compared exactly. Two clicks giving one pair of lines shows that the chest opens
        // once.
        Engine.Frame(0f);
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);

        chest.SendMessage("OnMouseDown");
        chest.SendMessage("OnMouseDown");
        Console.SetOut(console);

        Assert.Equal($"ChestUnderTest: animation Open{Environment.NewLine}ChestUnderTest: sound Creak at volume 0.50{Environment.NewLine}", output.ToString());
        // The state stays Playing at 4.9 s and turns to Bay by 5.1 s, which brackets the
        // five-second delay.
        Engine.Run(4.9f);
        Assert.Equal(State.Playing, GameManager.Instance.State);
        Engine.Run(0.2f);
        Assert.Equal(State.Bay, GameManager.Instance.State);
        Assert.False(chest.activeInHierarchy);
    }

    [Fact]
    public void BikerShootsABulletAtThePlayerEachIntervalAndSwaysWithoutSalt()
    {
        GameObject player = Engine.Make("Player", -5f);
        player.tag = "Player";
        GameObject bullet = Engine.Prefab("BulletUnderTest");
        bullet.AddComponent<Rigidbody2D>();
        Biker biker = Engine.Make("BikerUnderTest", 5f).AddComponent<Biker>();
        Engine.Set(biker, "mBulletPrefab", bullet);

        Engine.Run(1.5f);
        GameObject shot = GameObject.Find("BulletUnderTest(Clone)");
        Vector2 velocity = shot.GetComponent<Rigidbody2D>().velocity;
        Vector3 toPlayer = (player.transform.position - shot.transform.position).normalized;
        // Velocity divided by 5 equals the unit direction to the player, so bullets fly at speed
        // 5. The shot moves along that line, so the direction from its current spot still matches.
        Assert.Equal(toPlayer.x, velocity.x / 5f, 3);
        Assert.Equal(toPlayer.y, velocity.y / 5f, 3);
        Assert.Equal(0.5f * Mathf.Sin(Time.time), biker.transform.position.y, 3);
        Engine.Run(1f);
        // One bullet exists by 1.5 s and exactly two by 2.5 s.
        Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<Rigidbody2D>().Count(b => b.gameObject.name == "BulletUnderTest(Clone)"));
    }
}
