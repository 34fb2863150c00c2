/*
 * Drives a ring effect by raising the _Mask float on its particle renderer's material from zero at
 * 1.2 per second, pushing the current value every frame.
 */
using UnityEngine;


public class RingExplosionController : MonoBehaviour
{
    #region Fields---->

    private float mAnimateRing = 0.0f;

    private Material mRingMaterial;
    private ParticleSystemRenderer mParticleRend;

    private bool mCanPlay = false;
    #endregion ////

    #region Methods---->

    // Use this for initialization
    void Start()
    {
        mParticleRend = gameObject.GetComponent<ParticleSystemRenderer>();
        // Reading .material gives this renderer its own material instance, so the mask change
        // stays on this ring.
        mRingMaterial = mParticleRend.material;

        mAnimateRing = 0.0f;
    }

    // Update is called once per frame
    void Update()
    {
        if (mAnimateRing <= 1.0f)
        {
            // Growth stops once the value passes 1, so it ends just above 1, by at most one
            // frame's step.
            mAnimateRing += Time.deltaTime * 1.2f;
        }

        mRingMaterial.SetFloat("_Mask", mAnimateRing);
    }

    private void ResetRingAnimation()
    {
        mAnimateRing = 0.0f;
    }
    #endregion
}
