/*
 * Base asset for items: it holds the ID, prefab, plain and coloured icons, cost and description
 * shared by all items, plus attachment settings such as use type, cooldown, level, activation
 * sound, upgrade values and power-up icon. Only the activation sound and power-up icon can be
 * replaced from code. Name returns the asset's Unity object name.
 */
using UnityEngine;

public class ItemData : ScriptableObject
{
    #region Fields
    
    [SerializeField]
    protected int itemID;
    [SerializeField]
    protected GameObject prefab;
    [SerializeField]
    protected Sprite icon;
    [SerializeField]
    protected Sprite iconColored;
    [SerializeField]
    protected int cost;
    [Tooltip("Adds the item description")]
    [TextArea(5, 10)]
    [SerializeField]
    protected string desc;

    [Header("Attachment Item Attributes")]
    [SerializeField]
    protected ItemUseType useType;

    /// <summary>
    /// Range only limits Inspector editing to 0–30; the Cooldown property returns the stored value
    /// without checking it.
    /// </summary>
    [Range(0, 30)]
    [Tooltip("How long the player must wait between uses")]
    [SerializeField]
    protected float cooldown;
    [Range(0, 30)]
    [SerializeField]
    protected int level;

    [SerializeField]
    protected AudioClip activateSound;
    [SerializeField]
    protected UpgradeValues[] upgradeValues;
    [SerializeField]
    protected Sprite powerupIcon;

    #endregion

    #region Properties

    public string Name
    {
        get { return name; }
    }

    public int ItemID
    {
        get { return itemID; }
    }

    public GameObject Prefab
    {
        get { return prefab; }
    }

    public Sprite Icon
    {
        get { return icon; }
    }

    public Sprite IconColored
    {
        get { return iconColored; }
    }

    public int Cost
    {
        get { return cost; }
    }

    public string Description
    {
        get { return desc; }
    }

    /// <summary>
    /// Virtual so PerkData, ShotgunData and TruckData can report their own kind; a plain ItemData
    /// asset reports Shotgun.
    /// </summary>
    public virtual ItemType Type
    {
        get { return ItemType.Shotgun; }
    }

    public ItemUseType UseType
    {
        get { return useType; }
    }

    public float Cooldown
    {
        get { return cooldown; }
    }

    public int Level
    {
        get { return level; }
    }

    public AudioClip ActivateSound
    {
        get { return activateSound; }
        set { activateSound = value; }
    }

    public UpgradeValues[] UpgradeValues
    {
        get { return upgradeValues; }
    }

    public Sprite PowerupIcon
    {
        get { return powerupIcon; }
        set { powerupIcon = value; }
    }

    #endregion
}
