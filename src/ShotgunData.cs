/*
 * Item asset whose Type reports Shotgun and which adds bullet and muzzle-flash prefabs and a fire
 * rate; only the fire rate can also be changed from code.
 */
using UnityEngine;

public class ShotgunData : ItemData
{
    #region Fields

    [Header("Shotgun Item Attributes")]
    [SerializeField]
    protected GameObject bulletPrefab;
    [SerializeField]

	protected GameObject muzzleFlash;
    /// <summary>
    /// Range limits Inspector edits to 0–5; the FireRate setter does not clamp.
    /// </summary>
    [Range(0, 5)]
    [SerializeField]
    protected float fireRate;

    #endregion

    #region Properties

    public override ItemType Type
    {
        get { return ItemType.Shotgun; }
    }

    public GameObject BulletPrefab
    {
        get { return bulletPrefab; }
    }

    public GameObject MuzzleFlash
    {
        get { return muzzleFlash; }
    }

    public float FireRate
    {
        get { return fireRate; }
        set { fireRate = value; }
    }

    #endregion
}
