/*
 * Enemy whose Start runs the base combat-enemy setup first, then turns shooting on, aims it at the
 * player and sets mMovementSalt to zero.
 */
using UnityEngine;

public class Biker : CombatEnemy
{
    #region Fields

    [SerializeField]
    private ColorPaletteData mEasyColor;
    [SerializeField]
    private ColorPaletteData mMedColor;
    [SerializeField]
    private ColorPaletteData mHardColor;

    #endregion

    #region Methods

    protected override void Start()
    {
        base.Start();
        mShootingActive = true;
        mShootAtPlayer = true;
        mMovementSalt = 0;
    }
    #endregion
}
