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
        BuildScene();
        Engine.Frame(0f);
        Console.Write(Engine.Render());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            GameObject target = words.Length > 1 ? GameObject.Find(words[1]) : null;
            if (words.Length == 1 && words[0] is "B" or "R" or "T")
                Engine.Frame(1f / 60f, Enum.Parse<KeyCode>(words[0]));
            else if (words.Length == 2 && words[0] == "click" && target != null)
                target.SendMessage("OnMouseDown");
            else if (words.Length == 3 && words[0] == "send" && target != null)
                target.SendMessage(words[2]);
            else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
                for (int i = 0; i < Mathf.RoundToInt(seconds * 60f); i++)
                    Engine.Frame(1f / 60f);
            else
            {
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
        GameObject manager = Make("GameManager", 0f, 0f);
        manager.AddComponent<GameManager>();
        manager.AddComponent<Juice>();

        GameObject palette = Make("Palette", 0f, 3f);
        palette.AddComponent<SpriteRenderer>();
        for (int i = 1; i <= 3; i++)
            Make("Sprite" + i, i, 3f, palette).AddComponent<SpriteRenderer>();
        ColorPaletteTest paletteTest = palette.AddComponent<ColorPaletteTest>();
        Engine.Set(paletteTest, "Colors01", new[] { new Color(1f, 0f, 0f), new Color(0f, 1f, 0f), new Color(0f, 0f, 1f) });
        Engine.Set(paletteTest, "Colors02", new[] { new Color(1f, 1f, 0f), new Color(0f, 1f, 1f), new Color(1f, 0f, 1f) });
        Engine.Set(paletteTest, "Colors03", new[] { new Color(0f, 0f, 0f), new Color(0.5f, 0.5f, 0.5f), new Color(1f, 1f, 1f) });

        GameObject iceHit = Prefab("IceHit");
        IceHit01_Controller iceController = iceHit.AddComponent<IceHit01_Controller>();
        foreach (string part in new[] { "Frost01", "FlakeBlast", "Dust" })
        {
            Make(part, 0f, 0f, iceHit).AddComponent<ParticleSystem>();
            Engine.Set(iceController, "m" + part + "Color", Gradient(new Color(0.6f, 0.9f, 1f), new Color(1f, 1f, 1f)));
        }
        Engine.Set(Make("Spawner", -4f, 0f).AddComponent<Explosion>(), "Obj", iceHit);

        GameObject centre = Make("Centre", 4f, 0f);
        Orbiter orbiter = Make("Orbiter", 6f, 0f).AddComponent<Orbiter>();
        orbiter.center = centre.transform;
        Engine.Set(orbiter, "axis", new Vector3(0f, 0f, 1f));

        GameObject ring = Make("Ring", 0f, -1f);
        ring.AddComponent<ParticleSystemRenderer>();
        ring.AddComponent<RingExplosionController>();

        GameObject spark = Prefab("Spark");
        spark.AddComponent<ParticleSystem>();
        spark.AddComponent<Rigidbody2D>();
        Engine.Set(spark.AddComponent<SparkHit_Throw>(), "mStartColor", Gradient(new Color(1f, 0.5f, 0f), new Color(1f, 1f, 0f)));
        GameObject sparkHit = Make("SparkHit", 0f, -3f);
        SparkHit_Controller sparkController = sparkHit.AddComponent<SparkHit_Controller>();
        Make("Flares01", 0f, -3f, sparkHit).AddComponent<ParticleSystem>();
        Make("Flares02", 0f, -3f, sparkHit).AddComponent<ParticleSystem>();
        Make("SparkDust", 0f, -3f, sparkHit);
        Engine.Set(sparkController, "mFlares_01Color", Gradient(new Color(1f, 1f, 0f), new Color(1f, 0f, 0f)));
        Engine.Set(sparkController, "mFlares_02Color", Gradient(new Color(1f, 1f, 1f), new Color(1f, 0.5f, 0f)));
        SparkHit_ThrowerController thrower = sparkHit.AddComponent<SparkHit_ThrowerController>();
        Engine.Set(thrower, "mSparks", spark);
        Engine.Set(thrower, "mMaxSparks", 5);

        GameObject chest = Make("Chest", 2f, -3f);
        chest.AddComponent<Animator>().AddEvent("Open", "playOneShot", new AudioClip { name = "ChestOpen" });
        chest.AddComponent<AudioSource>();
        Engine.Set(chest.AddComponent<PVAudioSource>(), "mVolume", 0.8f);
        chest.AddComponent<EndLevelChest>();

        Make("Player", -6f, -1f).tag = "Player";
        GameObject bullet = Prefab("Bullet");
        bullet.AddComponent<Rigidbody2D>();
        Engine.Set(Make("Biker", 6f, 2f).AddComponent<Biker>(), "mBulletPrefab", bullet);
    }

    private static GameObject Make(string name, float x, float y, GameObject parent = null)
    {
        GameObject obj = new GameObject(name);
        obj.transform.SetParent(parent?.transform);
        obj.transform.position = new Vector3(x, y, 0f);
        return obj;
    }

    /// <summary>
    /// A prefab: kept out of the running scene, only its copies are live.
    /// </summary>
    private static GameObject Prefab(string name)
    {
        GameObject prefab = new GameObject(name);
        prefab.SetActive(false);
        return prefab;
    }

    private static Gradient Gradient(Color from, Color to)
    {
        return new Gradient { colorKeys = new[] { new GradientColorKey(from, 0f), new GradientColorKey(to, 1f) } };
    }

    #endregion
}
