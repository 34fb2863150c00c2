/*
 * Recyclable ice-hit effect: Start and each OnRestart take the first three children as frost,
 * flake-blast and dust particle systems, give each a random start colour sampled from its
 * gradient, and zero a timer. Update adds frame time and hands the object to ObjectManager.Destroy
 * once 1.6 seconds pass; OnRecycleSelf calls the base Restart.
 */
using UnityEngine;

public class IceHit01_Controller : BaseRecyclable
{
    #region Fields---->

    private GameObject mFrost01;
    private GameObject mFlakeBlast;
    private GameObject mDust;

    [SerializeField]
    private Gradient mFrost01Color;

    [SerializeField]
    private Gradient mFrost02Color;

    [SerializeField]
    private Gradient mFlakeBlastColor;

    [SerializeField]
    private Gradient mFlakeTrailColor;

    [SerializeField]
    private Gradient mDustColor;

    private float mKillTimer = 0.0f;

    #endregion ////

    #region Methods---->
    // Use this for initialization
    void Start()
    {
        OnRestart();
    }

    protected override void OnRestart()
    {
        base.OnRestart();

        // Children are found by index, so the prefab must keep frost, flake blast and dust as its
        // first three children in that order.
        mFrost01 = transform.GetChild(0).gameObject;
        mFlakeBlast = transform.GetChild(1).gameObject;
        mDust = transform.GetChild(2).gameObject;

        //---------------

        float t01 = Random.Range(0f, 1f);
        float t03 = Random.Range(0f, 1f);
        float t04 = Random.Range(0f, 1f);


        //set colours------

        mFrost01.GetComponent<ParticleSystem>().startColor = mFrost01Color.Evaluate(t01);
        mFlakeBlast.GetComponent<ParticleSystem>().startColor = mFlakeBlastColor.Evaluate(t03);
        mDust.GetComponent<ParticleSystem>().startColor = mDustColor.Evaluate(t04);

        // Zeroing the timer gives each setup pass a fresh 1.6 seconds; without it, setup run on an
        // instance already past 1.6 would remove it next frame.
        mKillTimer = 0.0f;
    }

    override protected void OnRecycleSelf()
    {
        Restart();
    }


    // Update is called once per frame
    void Update()
    {
        mKillTimer += Time.deltaTime;

        if (mKillTimer > 1.6f)
        {
            ObjectManager.Destroy(gameObject);  //call object manager to kill the object
        }
    }
    #endregion ////
}
