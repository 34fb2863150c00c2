/// <summary>
/// Where on the truck a perk attaches.
/// </summary>
public enum PerkMountPoint
{
    Front,
    Back,
}
