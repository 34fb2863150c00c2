/*
 * Asset for a Nate character: prefab, icon, happy and sad clips, an array of speaking clips and an
 * array of text quotes, with Name returning the asset's Unity object name. The arrays are returned
 * as references, so a caller that edits one edits the asset itself.
 */
using UnityEngine;

public class NateData : ScriptableObject
{
    #region Fields

    [SerializeField]
    private GameObject prefab;
    [SerializeField]
    private Sprite icon;
    [SerializeField]
    private AudioClip happy;
    [SerializeField]
    private AudioClip sad;
    [SerializeField]
    private AudioClip[] speak;
    [SerializeField]
    private string[] quotes;

    #endregion
    #region Properties

    public string Name
    {
        get { return name; }
    }

    public GameObject Prefab
    {
        get { return prefab; }
    }

    public Sprite Icon
    {
        get { return icon; }
    }

    public AudioClip Happy
    {
        get { return happy; }
    }

    public AudioClip Sad
    {
        get { return sad; }
    }

    public AudioClip[] Speak
    {
        get { return speak; }
    }

    public string[] Quotes
    {
        get { return quotes; }
    }

    #endregion
}
