/// <summary>
/// Where an enemy spawns.
/// </summary>
public enum EnemySpawnType
{
    Ground,
    Air,
}
