using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The console host that does the Unity engine's part: builds the scene that a scene file would
/// hold, then runs frames from typed lines and prints each through the stand-in's renderer.
/// </summary>
public static class Program
{
    #region Methods

    public static void Main()
    {
        // A zero-second frame lets the first print show the scene before any time has passed.
        BuildScene();
        Engine.Frame(0f);
        Console.Write(Engine.Render());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Dropping empty entries lets repeated spaces through; a blank line gives no words and
            // falls to the help text.
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // A name that finds nothing leaves the target null, so click and send fall to the help
            // text.
            GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
            // The pattern binds tighter than &&, so this matches exactly one word that is B, R or
            // T. That word then advances one 1/60 s frame with that key pressed.
            if (words.Length == 1 && words[0] is "B" or "R" or "T")
                Engine.Frame(1f / 60f, Enum.Parse<KeyCode>(words[0]));
            else if (words.Length == 2 && words[0] == "click" && target != null)
                target.SendMessage("OnMouseDown");
            else if (words.Length == 3 && words[0] == "send" && target != null)
                target.SendMessage(words[2]);
            else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
                Engine.Run(seconds);
            else
            {
                // The continue skips the render, so a bad line prints only this help.
                Console.WriteLine("commands: B, R, T, click NAME, send NAME MESSAGE, wait SECONDS");
                continue;
            }
            Console.Write(Engine.Render());
        }
    }

    /// <summary>
    /// The objects and serialized values that the game's scene would hold.
    /// </summary>
    private static void BuildScene()
    {
        // The chest test adds GameManager and Juice to one object before the chest is clicked.
        GameObject manager = Engine.Make("GameManager", 0f, 0f);
        manager.AddComponent<GameManager>();
        manager.AddComponent<Juice>();

        GameObject palette = Engine.Make("Palette", 0f, 3f);
        palette.AddComponent<SpriteRenderer>();
        for (int i = 1; i <= 3; i++)
            Engine.Make("Sprite" + i, i, 3f, palette).AddComponent<SpriteRenderer>();
        ColorPaletteTest paletteTest = palette.AddComponent<ColorPaletteTest>();
        // Each palette holds one colour per child sprite, in child order. The palette's own
        // renderer is left uncoloured.
        Engine.Set(paletteTest, "Colors01", new[] { new Color(1f, 0f, 0f), new Color(0f, 1f, 0f), new Color(0f, 0f, 1f) });
        Engine.Set(paletteTest, "Colors02", new[] { new Color(1f, 1f, 0f), new Color(0f, 1f, 1f), new Color(1f, 0f, 1f) });
        Engine.Set(paletteTest, "Colors03", new[] { new Color(0f, 0f, 0f), new Color(0.5f, 0.5f, 0.5f), new Color(1f, 1f, 1f) });

        // This is a prefab, so the spawner copies it rather than showing it.
        GameObject iceHit = Engine.Prefab("IceHit");
        IceHit01_Controller iceController = iceHit.AddComponent<IceHit01_Controller>();
        foreach (string part in new[] { "Frost01", "FlakeBlast", "Dust" })
        {
            Engine.Make(part, 0f, 0f, iceHit).AddComponent<ParticleSystem>();
            // The field name comes from the child's name, e.g. "mFrost01Color" for the child
            // Frost01.
            Engine.Set(iceController, "m" + part + "Color", Gradient(new Color(0.6f, 0.9f, 1f), new Color(1f, 1f, 1f)));
        }
        Engine.Set(Engine.Make("Spawner", -4f, 0f).AddComponent<Explosion>(), "Obj", iceHit);

        GameObject centre = Engine.Make("Centre", 4f, 0f);
        // The orbiter starts 2 from the centre: 6 - 4.
        Orbiter orbiter = Engine.Make("Orbiter", 6f, 0f).AddComponent<Orbiter>();
        orbiter.center = centre.transform;
        Engine.Set(orbiter, "axis", new Vector3(0f, 0f, 1f));

        GameObject ring = Engine.Make("Ring", 0f, -1f);
        ring.AddComponent<ParticleSystemRenderer>();
        ring.AddComponent<RingExplosionController>();

        GameObject spark = Engine.Prefab("Spark");
        spark.AddComponent<ParticleSystem>();
        spark.AddComponent<Rigidbody2D>();
        Engine.Set(spark.AddComponent<SparkHit_Throw>(), "mStartColor", Gradient(new Color(1f, 0.5f, 0f), new Color(1f, 1f, 0f)));
        GameObject sparkHit = Engine.Make("SparkHit", 0f, -3f);
        SparkHit_Controller sparkController = sparkHit.AddComponent<SparkHit_Controller>();
        Engine.Make("Flares01", 0f, -3f, sparkHit).AddComponent<ParticleSystem>();
        Engine.Make("Flares02", 0f, -3f, sparkHit).AddComponent<ParticleSystem>();
        // This child gets no ParticleSystem, so only the two flare systems exist to colour.
        Engine.Make("SparkDust", 0f, -3f, sparkHit);
        Engine.Set(sparkController, "mFlares_01Color", Gradient(new Color(1f, 1f, 0f), new Color(1f, 0f, 0f)));
        Engine.Set(sparkController, "mFlares_02Color", Gradient(new Color(1f, 1f, 1f), new Color(1f, 0.5f, 0f)));
        SparkHit_ThrowerController thrower = sparkHit.AddComponent<SparkHit_ThrowerController>();
        Engine.Set(thrower, "mSparks", spark);
        // Each throw draws between two sparks and this maximum; with 6 the test sees 2 to 6.
        Engine.Set(thrower, "mMaxSparks", 5);

        GameObject chest = Engine.Make("Chest", 2f, -3f);
        // The "Open" animation event plays this clip through PVAudioSource at its mVolume.
        chest.AddComponent<Animator>().AddEvent("Open", "playOneShot", new AudioClip { name = "ChestOpen" });
        chest.AddComponent<AudioSource>();
        Engine.Set(chest.AddComponent<PVAudioSource>(), "mVolume", 0.8f);
        chest.AddComponent<EndLevelChest>();

        // The biker aims at the object tagged "Player".
        Engine.Make("Player", -6f, -1f).tag = "Player";
        GameObject bullet = Engine.Prefab("Bullet");
        bullet.AddComponent<Rigidbody2D>();
        Engine.Set(Engine.Make("Biker", 6f, 2f).AddComponent<Biker>(), "mBulletPrefab", bullet);
    }

    /// <summary>
    /// The gradient has two keys: from at time 0 and to at time 1.
    /// </summary>
    private static Gradient Gradient(Color from, Color to)
    {
        return new Gradient { colorKeys = new[] { new GradientColorKey(from, 0f), new GradientColorKey(to, 1f) } };
    }

    #endregion
}
