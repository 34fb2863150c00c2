/*
 * Drives effect components through Engine.Frame and Engine.Run and checks colours, positions,
 * lifetimes and pooling. Each test builds its own objects with Engine.Make or Engine.Prefab, sets
 * fields by name with Engine.Set, then reads the results back from components. Scene.Plain gives
 * one-colour gradients, so an expected start colour is just that colour.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EffectTests
{
    private static readonly Color Red = new Color(1f, 0f, 0f), Green = new Color(0f, 1f, 0f), Blue = new Color(0f, 0f, 1f);

    [Fact]
    public void PaletteTesterStepsForwardAndBackWrappingAndColoursTheChildSprites()
    {
        GameObject palette = Engine.Make("PaletteUnderTest");
        SpriteRenderer own = palette.AddComponent<SpriteRenderer>();
        SpriteRenderer[] children = Enumerable.Range(0, 2).Select(i => Engine.Make("Child" + i, 0f, 0f, palette).AddComponent<SpriteRenderer>()).ToArray();
        ColorPaletteTest tester = palette.AddComponent<ColorPaletteTest>();
        Engine.Set(tester, "Colors01", new[] { Red, Green });
        Engine.Set(tester, "Colors02", new[] { Green, Blue });
        Engine.Set(tester, "Colors03", new[] { Blue, Red });

        // The first frame shows Colors01 on the children in order. Each T steps forward, so T, T,
        // T goes Colors02, Colors03, then wraps to Colors01 (Red first), and R from there wraps
        // back to Colors03 (Blue first).
        Engine.Frame(0f);
        Assert.Equal(new[] { Red, Green }, children.Select(c => c.color));
        Engine.Frame(0f, KeyCode.T);
        Assert.Equal(Green, children[0].color);
        Engine.Frame(0f, KeyCode.T);
        Engine.Frame(0f, KeyCode.T);
        Assert.Equal(Red, children[0].color);
        Engine.Frame(0f, KeyCode.R);
        Assert.Equal(Blue, children[0].color);
        // The tester's own renderer keeps SpriteRenderer's default white, because only child
        // sprites are coloured.
        Assert.Equal(new Color(1f, 1f, 1f), own.color);
    }

    [Fact]
    public void ExplosionCopiesItsObjectAtItsPositionOnB()
    {
        GameObject spawner = Engine.Make("ExplosionUnderTest", 3f, 4f);
        Engine.Set(spawner.AddComponent<Explosion>(), "Obj", Engine.Prefab("Boom"));

        // No clone exists until B is pressed, and the clone then sits at the spawner's (3, 4).
        Engine.Frame(0f);
        Assert.Null(GameObject.Find("Boom(Clone)"));
        Engine.Frame(0f, KeyCode.B);

        Assert.Equal("(3.00, 4.00, 0.00)", GameObject.Find("Boom(Clone)").transform.position.ToString());
    }

    [Fact]
    public void IceHitIsColouredAndGoesBackToThePoolAfterItsLifeEachTimeItIsUsed()
    {
        GameObject prefab = Engine.Prefab("IceHitUnderTest");
        IceHit01_Controller controller = prefab.AddComponent<IceHit01_Controller>();
        foreach (string part in new[] { "Frost01", "FlakeBlast", "Dust" })
        {
            Engine.Make(part, 0f, 0f, prefab).AddComponent<ParticleSystem>();
            Engine.Set(controller, "m" + part + "Color", Scene.Plain(Blue));
        }

        // One copy comes through ObjectManager and one through plain Object.Instantiate, so both
        // can be checked at the end of their life.
        GameObject hit = ObjectManager.Instantiate(prefab, new Vector3(), Quaternion.identity);
        GameObject unpooled = Object.Instantiate(prefab, new Vector3(), Quaternion.identity);
        // The hit is still active at 1.5 s but inactive by 1.7 s, so its life ends between those
        // times.
        Engine.Run(1.5f);
        Assert.All(hit.GetComponentsInChildren<ParticleSystem>(), p => Assert.Equal(Blue, p.startColor));
        Assert.True(hit.activeSelf);
        Engine.Run(0.2f);
        Assert.False(hit.activeSelf);
        Assert.False(unpooled.activeInHierarchy);

        // ObjectManager hands back the same deactivated object, and its life runs again from the
        // start.
        Assert.Same(hit, ObjectManager.Instantiate(prefab, new Vector3(), Quaternion.identity));
        Engine.Run(1.5f);
        Assert.True(hit.activeSelf);
        Engine.Run(0.2f);
        Assert.False(hit.activeSelf);
    }

    [Fact]
    public void OrbiterCirclesItsCentreAtItsRadiusEasingChangesAndStaysPutWithoutOne()
    {
        Transform centre = Engine.Make("Centre", 10f).transform;
        Orbiter orbiter = Engine.Make("OrbiterUnderTest", 13f).AddComponent<Orbiter>();
        orbiter.center = centre;
        Orbiter alone = Engine.Make("Alone", 1f, 1f).AddComponent<Orbiter>();

        // The orbiter starts 3 from the centre, yet after half a second the test expects a
        // distance of 2, so it has settled onto a radius of 2 by then.
        Engine.Run(0.5f);
        Assert.Equal(2f, (orbiter.transform.position - centre.position).magnitude, 3);
        // An x of 12 would mean it had only moved straight in along the line to the centre, so a
        // different x shows it has gone round.
        Assert.NotEqual(12f, orbiter.transform.position.x, 1);
        Engine.Set(orbiter, "radius", 3f);
        Engine.Run(1f);
        // After radius is raised to 3, the distance one second later is 2.5, halfway, so the
        // change is eased rather than immediate. The orbiter with no centre stays where it began.
        Assert.Equal(2.5f, (orbiter.transform.position - centre.position).magnitude, 2);
        Assert.Equal("(1.00, 1.00, 0.00)", alone.transform.position.ToString());
    }

    [Fact]
    public void RingMaskRisesFromZeroAndStopsJustOverOne()
    {
        GameObject ring = Engine.Make("RingUnderTest");
        Material material = ring.AddComponent<ParticleSystemRenderer>().material;
        ring.AddComponent<RingExplosionController>();

        Engine.Run(0.5f);
        // The mask reads 0.6 after half a second and, after another second, sits just above 1
        // instead of climbing on.
        Assert.Equal(0.6f, material.GetFloat("_Mask"), 3);
        Engine.Run(1f);
        Assert.InRange(material.GetFloat("_Mask"), 1.0001f, 1.02f);
    }

    [Fact]
    public void SparkHitColoursFlaresAndDustAndPassesOverDustWithoutParticles()
    {
        GameObject[] hits = { Engine.Make("SparkHitUnderTest"), Engine.Make("SparkHitNoDust") };
        foreach (GameObject hit in hits)
        {
            SparkHit_Controller controller = hit.AddComponent<SparkHit_Controller>();
            Engine.Set(controller, "mFlares_01Color", Scene.Plain(Red));
            Engine.Set(controller, "mFlares_02Color", Scene.Plain(Green));
            Engine.Set(controller, "mDustColor", Scene.Plain(Blue));
            Engine.Make("Flares01", 0f, 0f, hit).AddComponent<ParticleSystem>();
            Engine.Make("Flares02", 0f, 0f, hit).AddComponent<ParticleSystem>();
            Engine.Make("Dust", 0f, 0f, hit);
        }
        // Only the first hit gets a particle system on its third child, Dust. The second hit shows
        // that a Dust without one is passed over while both flares are still coloured.
        hits[0].transform.GetChild(2).gameObject.AddComponent<ParticleSystem>();

        Engine.Frame(0f);

        Assert.Equal(new[] { Red, Green, Blue }, hits[0].GetComponentsInChildren<ParticleSystem>().Select(p => p.startColor));
        Assert.Equal(new[] { Red, Green }, hits[1].GetComponentsInChildren<ParticleSystem>().Select(p => p.startColor));
    }

    [Fact]
    public void ThrowerThrowsPushedColouredSparksThatArePooledAndReused()
    {
        GameObject spark = Engine.Prefab("SparkUnderTest");
        spark.AddComponent<ParticleSystem>();
        spark.AddComponent<Rigidbody2D>();
        Engine.Set(spark.AddComponent<SparkHit_Throw>(), "mStartColor", Scene.Plain(Red));
        GameObject thrower = Engine.Make("ThrowerUnderTest", 5f, 5f);
        Engine.Set(thrower.AddComponent<SparkHit_ThrowerController>(), "mSparks", spark);
        Engine.Set(thrower.GetComponent<SparkHit_ThrowerController>(), "mMaxSparks", 6);

        thrower.SendMessage("OnRestart");
        SparkHit_Throw[] first = Object.FindObjectsOfType<SparkHit_Throw>();
        Vector2[] firstVelocities = first.Select(s => s.GetComponent<Rigidbody2D>().velocity).ToArray();
        // Velocities are read before this frame so they can be compared with reused sparks later.
        // One 1/60 s frame is enough to move every spark off the thrower's position.
        Engine.Frame(1f / 60f);

        Assert.InRange(first.Length, 2, 6);
        Assert.All(first, s => Assert.Equal(Red, s.GetComponent<ParticleSystem>().startColor));
        Assert.All(first, s => Assert.NotEqual(thrower.transform.position, s.transform.position));
        Engine.Run(1.5f);
        // By 1.5 s no SparkHit_Throw is found, so every spark has ended.
        Assert.Empty(Object.FindObjectsOfType<SparkHit_Throw>());

        thrower.SendMessage("OnRestart");
        SparkHit_Throw[] second = Object.FindObjectsOfType<SparkHit_Throw>();
        // As many second-round sparks as the smaller round holds must be first-round objects,
        // which shows they are reused, and each reused one must get a new velocity.
        Assert.Equal(System.Math.Min(first.Length, second.Length), second.Count(first.Contains));
        Assert.All(second.Where(first.Contains), s => Assert.NotEqual(firstVelocities[System.Array.IndexOf(first, s)], s.GetComponent<Rigidbody2D>().velocity));
    }
}
