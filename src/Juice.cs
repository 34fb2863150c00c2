using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The singleton that runs actions after a delay of game time.
/// </summary>
public class Juice : MonoBehaviour
{
    #region Fields

    private readonly List<(float remaining, System.Action action)> mDelayed = new List<(float, System.Action)>();

    #endregion

    #region Properties

    public static Juice Instance { get; private set; }

    #endregion

    #region Methods

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Runs the action once, that many seconds of game time later.
    /// </summary>
    public void Delay(float seconds, System.Action action)
    {
        mDelayed.Add((seconds, action));
    }

    void Update()
    {
        List<System.Action> due = new List<System.Action>();
        for (int i = mDelayed.Count - 1; i >= 0; i--)
        {
            float remaining = mDelayed[i].remaining - Time.deltaTime;
            if (remaining <= 0f)
            {
                due.Add(mDelayed[i].action);
                mDelayed.RemoveAt(i);
            }
            else
            {
                mDelayed[i] = (remaining, mDelayed[i].action);
            }
        }
        foreach (System.Action action in due)
            action();
    }

    #endregion
}
