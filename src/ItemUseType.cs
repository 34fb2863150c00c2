/// <summary>
/// Whether an attachment item works on its own or is used by the player.
/// </summary>
public enum ItemUseType
{
    Passive,
    Active,
}
