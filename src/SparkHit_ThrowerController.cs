/*
 * Spawns a random number of spark objects through ObjectManager at this position whenever
 * OnRestart is called.
 */
using UnityEngine;

public class SparkHit_ThrowerController : MonoBehaviour
{
    #region Fields-->
    [SerializeField]
    private GameObject mSparks;

    [SerializeField]
    [Range(3, 6)]
    private int mMaxSparks = 3;

    #endregion////

    #region Methods-->
    public void OnRestart()
    {
        ShootSparks();
    }

    //---------------------
    private void ShootSparks()
    {
        // Float range, so the count is fractional and the loop rounds it up: 2.4 gives 3 sparks,
        // exactly 2 gives 2.
        float sparkCount = Random.Range(2f, mMaxSparks);

        for (int i = 0; i < sparkCount; i++)
        {
            ObjectManager.Instantiate(mSparks, transform.position, Quaternion.identity);
        }
    }
    #endregion /////
}
