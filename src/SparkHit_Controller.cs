/*
 * Spark-hit effect whose Start takes its first three children as two flare particle systems and a
 * dust system and gives each a random start colour sampled from its own gradient.
 */
using UnityEngine;

public class SparkHit_Controller : BaseRecyclable
{
    #region Fields---->

    private GameObject mFlares_01;
    private GameObject mFlares_02;
    private GameObject mDust;

    [SerializeField]
    private Gradient mFlares_01Color;

    [SerializeField]
    private Gradient mFlares_02Color;

    [SerializeField]
    private Gradient mDustColor;

    #endregion ////

    #region Methods---->
    // Use this for initialization
    void Awake()
    {
    }

    void Start()
    {
        // Children are found by index, so the prefab must keep both flares and then dust as its
        // first three children in this order.
        mFlares_01 = transform.GetChild(0).gameObject;
        mFlares_02 = transform.GetChild(1).gameObject;
        mDust = transform.GetChild(2).gameObject;

        //---------------

        float t01 = Random.Range(0f, 1f);
        float t02 = Random.Range(0f, 1f);
        float t03 = Random.Range(0f, 1f);

        //set colours------

        mFlares_01.GetComponent<ParticleSystem>().startColor = mFlares_01Color.Evaluate(t01);
        mFlares_02.GetComponent<ParticleSystem>().startColor = mFlares_02Color.Evaluate(t02);
        // Dust is coloured only when its child has a ParticleSystem; the two flare children are
        // used without that check.
        if (mDust.GetComponent<ParticleSystem>() != null)
            mDust.GetComponent<ParticleSystem>().startColor = mDustColor.Evaluate(t03);
    }


    // Update is called once per frame
    void Update()
    {
    }
    #endregion ////
}
