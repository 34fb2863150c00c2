/// <summary>
/// The kind of a background object, reported by its data asset's class.
/// </summary>
public enum BGType
{
    Junk,
    Planet,
    Stars,
}
