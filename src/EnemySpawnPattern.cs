/// <summary>
/// A pattern an enemy spawns in; NONE when its spawn item has none.
/// </summary>
public enum EnemySpawnPattern
{
    NONE,
}
