/*
 * Asset wrapping an Inspector-edited array of colours that code can both read and replace through
 * the Colors property.
 */
using UnityEngine;

[System.Serializable]
public class ColorPaletteData : ScriptableObject
{
    #region Fields

    [SerializeField]
    private Color[] colors;
    #endregion
    #region Properties

    public Color[] Colors
    {
        get { return colors; }
        set { colors = value; }
    }

    #endregion
}
