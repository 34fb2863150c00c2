using UnityEngine;

/// <summary>
/// Base for objects that ObjectManager keeps in a pool and hands out again instead of destroying.
/// </summary>
public class BaseRecyclable : MonoBehaviour
{
    #region Methods

    /// <summary>
    /// Starts the object over, as when it is handed out again.
    /// </summary>
    public void Restart()
    {
        OnRestart();
    }

    /// <summary>
    /// Runs on Restart, and when ObjectManager hands the object out of its pool.
    /// </summary>
    protected virtual void OnRestart()
    {
    }

    /// <summary>
    /// Runs when ObjectManager takes the object back into its pool.
    /// </summary>
    protected virtual void OnRecycleSelf()
    {
    }

    #endregion
}
