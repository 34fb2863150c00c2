/*
 * Asset describing one environment: its name, description, DLC flag and number, a Nate prefab with
 * its sound clips, the levels it holds and the other environments it depends on, all read-only
 * from code except the ID.
 */
using UnityEngine;

public class EnvironmentData : ScriptableObject
{
    #region Fields

	/// <summary>
	/// Public field, unlike the private serialized ones, so code can read and write the ID directly
	/// while Unity still saves it with the asset.
	/// </summary>
	public int EnvironmentID; 

    [SerializeField]
    private string environmentName;
    [SerializeField]
    private bool dlc;
    [SerializeField]
    private int dlcNumber;
    [SerializeField]
    [TextArea]
    private string desc;
    [SerializeField]
    private GameObject nate;
    [SerializeField]
    private AudioClip[] nateSounds;
    [SerializeField]
    private LevelData[] levels;
    [SerializeField]
    private EnvironmentData[] dependencies;

    #endregion
    #region Properties

    public string EnvironmentName
    {
        get { return environmentName; }
    }

    public bool DLC
    {
        get { return dlc; }
    }

    public int DLCNumber
    {
        get { return dlcNumber; }
    }

    public string Description
    {
        get { return desc; }
    }

    public GameObject Nate
    {
        get { return nate; }
    }

    public AudioClip[] NateSounds
    {
        get { return nateSounds; }
    }

    public LevelData[] Levels
    {
        get { return levels; }
    }

    public EnvironmentData[] Dependencies
    {
        get { return dependencies; }
    }

    #endregion
}
