/*
 * Asset bundling several spawn item assets under one difficulty, with a once-per-level flag, a
 * 1–10 weight and a 1–10 cooldown, all read-only from code.
 */
using UnityEngine;

public class SpawnGroupData : ScriptableObject
{
    #region Fields

    [SerializeField]
    private Difficulty difficulty;
    [SerializeField]
	private SpawnItemData[] spawnItemDatas;
    [SerializeField]
    [Tooltip("Spawn Only Once Per Level")]
    private bool spawnOnce;
    /// <summary>
    /// The stored weight is returned as-is; the 1–10 range is applied only by the Inspector slider.
    /// </summary>
    [Range(1, 10)]
    [Tooltip("How Likely Is This to Spawn? (1-10)")]
    [SerializeField]
    private int weight;
    [SerializeField]
    [Tooltip("Cooldown in seconds (1-10)")]
    [Range(1, 10)]
    private int cooldown;

    #endregion
    #region Properties

    public string Name
    {
        get { return name; }
    }

    public Difficulty Difficulty
    {
        get { return difficulty; }
    }

    public SpawnItemData[] SpawnItemDatas
    {
        get { return spawnItemDatas; }
    }

    public bool SpawnOnce
    {
        get { return spawnOnce; }
    }
    
    public int Weight
    {
        get { return weight; }
    }

    public int Cooldown
    {
        get { return cooldown; }
    }

    #endregion
}
