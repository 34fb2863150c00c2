/*
 * Asset for one level: which boss to spawn and when, a warning message, difficulty, length and
 * payout, plus cargo details (name, plain and coloured icons, description). Every value comes from
 * the Inspector and is read-only from code.
 */
using UnityEngine;

public class LevelData : ScriptableObject
{
    #region Fields

    [SerializeField]
    private SpawnItemData bossSpawn;
    /// <summary>
    /// Range limits Inspector editing to 1–100; BossSpawnTime returns the stored value without
    /// checking it.
    /// </summary>
    [Range(1, 100)]
    [SerializeField]
    private float bossSpawnTime;
    [TextArea]
    [SerializeField]
    private string mWarningText;
    [SerializeField]
    private Difficulty difficulty;
    [SerializeField]
    private Length length;
    [SerializeField]
    private int payout;

    /// <summary>
    /// Header only groups the following fields in the Inspector; the level keeps its own cargo
    /// fields rather than a CargoData reference.
    /// </summary>
    [Header("Cargo Details")]
    [SerializeField]
    private string cargoName;
    [SerializeField]
    private Sprite icon;
    [SerializeField]
    private Sprite iconColored;
    [TextArea]
    [SerializeField]
    private string desc;

    #endregion
    #region Properties

    public SpawnItemData BossSpawn
    {
        get { return bossSpawn; }
    }

    public float BossSpawnTime
    {
        get { return bossSpawnTime; }
    }
    
    public string WarningText
    {
        get { return mWarningText; }
    }

    public Difficulty Difficulty
    {
        get { return difficulty; }
    }

    public Length Length
    {
        get { return length; }
    }

    public int Payout
    {
        get { return payout; }
    }

    public string CargoName
    {
        get { return cargoName; }
    }

    public Sprite Icon
    {
        get { return icon; }
    }

    public Sprite IconColored
    {
        get { return iconColored; }
    }

    public string Description
    {
        get { return desc; }
    }

    #endregion
}
