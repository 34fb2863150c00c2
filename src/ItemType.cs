/// <summary>
/// The kind of a shop item, reported by its data asset's class.
/// </summary>
public enum ItemType
{
    Shotgun,
    Perk,
    Truck,
}
