/*
 * Checks that data assets made through ScriptableObject.CreateInstance report a fixed type for
 * each class, and that a spawn asset's SpawnPattern gives only its set patterns, falling back to
 * NONE when it has none.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DataAssetTests
{
    [Fact]
    public void BackgroundObjectsReportTheirTypeByClassAndTheAssetsName()
    {
        BGObjectData junk = ScriptableObject.CreateInstance<BGObjectData>();
        junk.name = "Wreck";

        // Type comes from the class, while Name follows the asset's name set above.
        Assert.Equal(BGType.Junk, junk.Type);
        Assert.Equal("Wreck", junk.Name);
        Assert.Equal(BGType.Planet, ScriptableObject.CreateInstance<BGPlanetData>().Type);
        Assert.Equal(BGType.Stars, ScriptableObject.CreateInstance<BGStarsData>().Type);
    }

    [Fact]
    public void ShopItemsReportTheirTypeByClass()
    {
        Assert.Equal(ItemType.Shotgun, ScriptableObject.CreateInstance<ItemData>().Type);
        Assert.Equal(ItemType.Shotgun, ScriptableObject.CreateInstance<ShotgunData>().Type);
        Assert.Equal(ItemType.Perk, ScriptableObject.CreateInstance<PerkData>().Type);
        Assert.Equal(ItemType.Truck, ScriptableObject.CreateInstance<TruckData>().Type);
    }

    [Fact]
    public void SpawnPatternIsAlwaysOneOfItsPatternsAndNoneWithout()
    {
        SpawnItemData spawn = ScriptableObject.CreateInstance<RustySpawnItemData>();
        EnemySpawnPattern[] patterns = { (EnemySpawnPattern)1, (EnemySpawnPattern)2, (EnemySpawnPattern)3 };
        Engine.Set(spawn, "mSpawnPatterns", patterns);

        // With 600 reads, the distinct results, sorted, must equal the three patterns, so each one
        // is drawn and no other value is.
        EnemySpawnPattern[] drawn = Enumerable.Range(0, 600).Select(i => spawn.SpawnPattern).ToArray();

        Assert.Equal(patterns, drawn.Distinct().OrderBy(p => p));
        // An empty pattern array must yield NONE.
        Engine.Set(spawn, "mSpawnPatterns", new EnemySpawnPattern[0]);
        Assert.Equal(EnemySpawnPattern.NONE, spawn.SpawnPattern);
    }
}
