/// <summary>
/// How hard a level or spawn is.
/// </summary>
public enum Difficulty
{
    Easy,
    Medium,
    Hard,
}
