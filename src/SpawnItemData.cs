/*
 * Asset describing one spawnable enemy: spawn type and patterns, prefab and icon, an optional
 * forced name, boss flag, spawn limits and counts, first level, forced max health, allowed
 * environments, weight, once-per-level and non-shooting flags, and upgrade arrays for each
 * difficulty. SpawnPattern picks one listed pattern at random on every read, so two reads can
 * differ.
 */
using UnityEngine;

public class SpawnItemData : ScriptableObject
{
    #region Fields

    [SerializeField]
    private EnemySpawnType mSpawnType;

    [SerializeField]
    private EnemySpawnPattern[] mSpawnPatterns;

	[SerializeField]
	private string forcedName;
    /// <summary>
    /// Public field, so Unity saves it with the asset and code can also write it directly, unlike
    /// the private fields here.
    /// </summary>
    public int MinSpawnLevel;
	[SerializeField]
	private GameObject prefab;
	[SerializeField]
	private Sprite icon;
    [SerializeField]
    private bool mActive = true; //make false to keep it from spawning
	[SerializeField]
	private bool isBoss;
	[SerializeField]
    private int limitSpawnNumber;
    [SerializeField]
    private int forceSpawnCount;
    [SerializeField]
    private int firstAppearsOnLevel;

    [SerializeField]
    private float forceMaxHealth;

	/// <summary>
	/// Private and not marked SerializeField, so Unity does not save it; it holds the enum default
	/// until code sets it through the Difficulty property.
	/// </summary>
	private Difficulty difficulty;

	[Tooltip("The environment in which this item can spawn")]
	[SerializeField]
	private EnvironmentData[] environments;

	[Tooltip("How Likely Is This to Spawn? (1-10)")]
	[SerializeField]
	[Range(1, 10)]
	private int weight;

	[SerializeField]
	[Tooltip("Spawn Only Once Per Level")]
	private bool spawnOnce;

	[SerializeField]
	[Tooltip("Don't Shoot!")]
	private bool nonShooting;

	/// <summary>
	/// Each difficulty has its own upgrade array; nothing here links them to the Difficulty
	/// property, so callers must pick which array to read.
	/// </summary>
	[SerializeField] private UpgradeValues[] easySpawnUpgrades;
	[SerializeField] private UpgradeValues[] mediumSpawnUpgrades;
	[SerializeField] private UpgradeValues[] hardSpawnUpgrades;

	#endregion

	#region Properties

    public bool Active
    {
        get { return mActive; }
    }

	public EnemySpawnType SpawnType
	{
		get { return mSpawnType; }
	}

    public EnemySpawnPattern[] SpawnPatterns
    {
        get { return mSpawnPatterns; }
    }

    public EnemySpawnPattern SpawnPattern
    {
        // With an empty pattern array this returns NONE. Both arguments are ints, so the int
        // Random.Range is used, which excludes its maximum and always gives a valid index.
        get { return mSpawnPatterns.Length == 0 ? EnemySpawnPattern.NONE : mSpawnPatterns[Mathf.RoundToInt(Random.Range(0, mSpawnPatterns.Length))]; }
    }

    public string Name
    {
        get { return name; }
    }

    public string ForcedName
    {
        get { return forcedName; }
    }

    public GameObject Prefab
    {
        get { return prefab; }
    }

    public Sprite Icon
    {
        get { return icon; }
    }

    public bool IsBoss
    {
        get { return isBoss; }
    }

	public int LimitSpawnNumber
	{
		get { return limitSpawnNumber; }
	}

    public int ForceSpawnCount
    {
        get { return forceSpawnCount; }
    }

    public int FirstAppearsOnLevel
    {
        get { return firstAppearsOnLevel; }
    }

    public float ForceMaxHealth
    {
        get { return forceMaxHealth; }
    }

    public Difficulty Difficulty
    {
		get { return difficulty; }
        set { difficulty = value; }
    }

    public EnvironmentData[] Environments
    {
        get { return environments; }
    }

	public int Weight
	{
		get { return weight; }
	}

	public bool SpawnOnce
	{
		get { return spawnOnce; }
	}

	public bool NonShooting
	{
		get { return nonShooting; }
	}

	public UpgradeValues[] EasySpawnUpgrades
	{
		get { return easySpawnUpgrades; }
	}

	public UpgradeValues[] MediumSpawnUpgrades
	{
		get { return mediumSpawnUpgrades; }
	}

	public UpgradeValues[] HardSpawnUpgrades
	{
		get { return hardSpawnUpgrades; }
	}

	#endregion
}
