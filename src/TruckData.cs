using UnityEngine;

/// <summary>
/// A truck item whose Type reports Truck and that carries its color palette.
/// </summary>
public class TruckData : ItemData
{
    #region Fields

    [Header("Truck Item Attributes")]
    [SerializeField]
    protected ColorPaletteData truckColorPalette;

    #endregion

    #region Properties

    public override ItemType Type
    {
        get { return ItemType.Truck; }
    }

    public ColorPaletteData TruckColorPalette
    {
        get { return truckColorPalette; }
    }

    #endregion
}
