/// <summary>
/// How long a level runs.
/// </summary>
public enum Length
{
    Short,
    Long,
}
