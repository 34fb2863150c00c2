/*
 * Clickable chest that plays its Open animation and, five seconds later, asks the game manager to
 * send play back to the bay; it destroys itself once the state is Bay.
 */
using UnityEngine;

public class EndLevelChest : MonoBehaviour
{
    private Animator anim;
    private bool isOpened;

	void Awake()
	{
        anim = GetComponent<Animator>();
	}

    void Update()
    {
        if (GameManager.Instance.State == State.Bay)
            Destroy(gameObject);
    }

    void OnMouseDown()
    {
        Open();
    }

    void Open()
    {
        // The flag makes repeat clicks do nothing, so the animation trigger and the delayed
        // SendToBay are scheduled only once.
        if (!isOpened)
        {
            isOpened = true;
            anim.SetTrigger("Open");
            Juice.Instance.Delay(5f, () =>
            {
                GameManager.Instance.SendToBay(false);
            });
        }
    }

    void playOneShot(AudioClip aClip)
    {
        GetComponent<PVAudioSource>().SetVolume();
        GetComponent<PVAudioSource>().AudioSource.PlayOneShot(aClip);
    }

}
