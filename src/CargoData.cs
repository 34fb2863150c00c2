/*
 * Asset describing a cargo item: an icon and a multi-line description from the Inspector, with
 * Name returning the asset's own Unity object name.
 */
using UnityEngine;

public class CargoData : ScriptableObject
{
    #region Fields

    [Header("Item Details")]
    [SerializeField]
    private Sprite icon;
    [TextArea]
    [SerializeField]
    private string desc;

    #endregion
    #region Properties

    public string Name
    {
        get { return name; }
    }

    public Sprite Icon
    {
        get { return icon; }
    }

    public string Description
    {
        get { return desc; }
    }

    #endregion
}
