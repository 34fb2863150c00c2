using UnityEngine;

/// <summary>
/// The game's singleton that holds the state it is in and moves it to the bay.
/// </summary>
public class GameManager : MonoBehaviour
{
    #region Fields

    private State mState = State.Playing;

    #endregion

    #region Properties

    public static GameManager Instance { get; private set; }

    public State State
    {
        get { return mState; }
    }

    #endregion

    #region Methods

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Moves the game to the bay. Callers pass a flag that nothing here reads yet.
    /// </summary>
    public void SendToBay(bool aFlag)
    {
        mState = State.Bay;
    }

    #endregion
}
