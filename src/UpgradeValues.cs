/// <summary>
/// The upgrades an item or spawn gets, filled in the editor; nothing reads a member of it yet.
/// </summary>
[System.Serializable]
public class UpgradeValues
{
}
