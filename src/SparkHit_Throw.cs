using UnityEngine;

/// <summary>
/// A recyclable spark pushed in a random direction with a random force, then destroyed 1.5 seconds
/// after each restart.
/// </summary>
public class SparkHit_Throw : BaseRecyclable
{
    #region Fields---->

    private Rigidbody2D mRbody;
    private Vector2 randomDirection;

    float mStartTime;

    [SerializeField]
    private Gradient mStartColor;

    //Make Objects componets avaliable---

    ParticleSystem mParticles;

    #endregion ////

    #region Methods---->
    // Use this for initialization
    void Awake()
    {
        mParticles = GetComponent<ParticleSystem>();
        OnRestart();   //this will make sure any initialization done in start is done in the function called on restart, not just in start
    }

    protected override void OnRestart()
    {
        // Clears particles left over from an earlier use before it is reused.
        mParticles.Clear();
        //body-------------------------

        mRbody = gameObject.GetComponent<Rigidbody2D>();
        // Both components come from -1 to 1, so the direction can be near zero and the push very
        // weak.
        randomDirection = new Vector2(Random.Range(-1f, 1f), Random.Range(-1f, 1f));
        mRbody.AddForce(randomDirection * Random.Range(100f, 500f));

        //set colours------

        float t01 = Random.Range(0f, 1f);

        GetComponent<ParticleSystem>().startColor = mStartColor.Evaluate(t01);

        mStartTime = Time.time;
    }


    // Update is called once per frame
    void Update()
    {
        if ((Time.time - mStartTime) > 1.5f)
        {
            ObjectManager.Destroy(gameObject);  //call object manager to kill the object
        }
    }
    #endregion ////
}
