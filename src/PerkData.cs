/*
 * Item asset whose Type reports Perk and which adds a mount point value set in the Inspector.
 */
using UnityEngine;

public class PerkData : ItemData
{
    #region Fields

    [SerializeField]
    private PerkMountPoint mountPoint;

    #endregion

    #region Properties

    public override ItemType Type
    {
        get { return ItemType.Perk; }
    }

    public PerkMountPoint MountPoint
    {
        get { return mountPoint; }
    }

    #endregion
}
