using UnityEngine;

/// <summary>
/// Wraps the AudioSource beside it and gives it this object's volume.
/// </summary>
public class PVAudioSource : MonoBehaviour
{
    #region Fields

    [SerializeField]
    [Range(0, 1)]
    private float mVolume = 1f;

    #endregion

    #region Properties

    public AudioSource AudioSource
    {
        get { return GetComponent<AudioSource>(); }
    }

    #endregion

    #region Methods

    public void SetVolume()
    {
        AudioSource.volume = mVolume;
    }

    #endregion
}
