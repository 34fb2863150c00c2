/*
 * Spawn item variant adding a rusty stage number limited to 1–3 in the Inspector.
 */
using UnityEngine;

public class RustySpawnItemData : SpawnItemData
{
    #region Fields

    [Range (1, 3)]
    [SerializeField]
    [Header ("Rusty")]
    private int rustyStage;

    #endregion

    #region Properties

    public int RustyStage
    {
        get { return rustyStage; }
    }

    #endregion
}
