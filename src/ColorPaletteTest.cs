/*
 * Recolors this object's child sprites from one of three inspector-set color arrays, chosen by a
 * palette enum. Start caches the renderers and applies the palette, and Update lets T and R step
 * forward and back through the palettes.
 */
using UnityEngine;

public class ColorPaletteTest : MonoBehaviour
{
    [SerializeField]
    private Color[] Colors01;

    [SerializeField]
    private Color[] Colors02;

    [SerializeField]
    private Color[] Colors03;

    private SpriteRenderer[] spriteRenderers;

    enum ColorPalette
    {
        ColorPalette01,
        ColorPalette02,
        ColorPalette03,
    };

    [SerializeField]
    private ColorPalette colorPalette;

    // Start is called before the first frame update
    void Start()
    {
        // Cached once, so sprites added later are not recolored.
        spriteRenderers = GetComponentsInChildren<SpriteRenderer>();
        SetColors( colorPalette );
    }
    private void SetColors( ColorPalette cPalette )
    {
        switch ( cPalette )
        {
            case ColorPalette.ColorPalette01:
                SetSpriteColors( Colors01 );
                break;

            case ColorPalette.ColorPalette02:
                SetSpriteColors( Colors02 );
                break;

            case ColorPalette.ColorPalette03:
                SetSpriteColors( Colors03 );
                break;
        }
    }
    private void SetSpriteColors( Color[] c )
    {
        // Renderer 0 keeps its color and renderer i takes c[i - 1], so each palette needs at least
        // one fewer entry than there are renderers.
        for ( int i = 1; i < spriteRenderers.Length; i++ )
        {
            spriteRenderers[i].color = c[i - 1];
        }
    }

    // Update is called once per frame
    void Update()
    {
        if ( Input.GetKeyDown( KeyCode.T ) ) 
        {
            // Steps forward with wraparound: palette 03 (2) becomes 3 % 3 = 0, which is palette
            // 01.
            colorPalette = (ColorPalette)( ( (int)colorPalette + 1 ) % 3 );
        }
        if ( Input.GetKeyDown( KeyCode.R ) ) 
        {
            int previousIndex = ( (int)colorPalette - 1 );
            if ( previousIndex < 0 )
            {
                // From palette 01, previousIndex is -1; 5 % 3 gives 2, wrapping to palette 03.
                previousIndex = 5;
            }

            colorPalette = (ColorPalette)( previousIndex % 3 );
        }
        // Runs every frame, so a palette chosen in the inspector during play also takes effect.
        SetColors( colorPalette );
    }
}
