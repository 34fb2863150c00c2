/*
 * Asset holding a bonus's icon, display name and integer value, all set in the Inspector; only the
 * value can also be changed from code through its setter.
 */
using UnityEngine;

public class BonusData : ScriptableObject
{
    #region Fields

    [SerializeField]
    private Sprite icon;
    [SerializeField]
    private string bonusName;
    [SerializeField]
    private int bonusValue;

    #endregion
    #region Properties

    public Sprite Icon
    {
        get { return icon; }
    }

    public string BonusName
    {
        get { return bonusName; }
    }

    public int BonusValue
    {
        get { return bonusValue; }
        set { bonusValue = value; }
    }

    #endregion
}
