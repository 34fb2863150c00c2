using UnityEngine;

/// <summary>
/// Base for enemies that sway up and down and, while shooting is on, fire a bullet every interval,
/// at the player or straight left.
/// </summary>
public class CombatEnemy : MonoBehaviour
{
    #region Fields

    [SerializeField]
    private GameObject mBulletPrefab;
    [SerializeField]
    private float mShootInterval = 1f;
    [SerializeField]
    private float mBulletSpeed = 5f;
    [SerializeField]
    private float mSwayHeight = 0.5f;

    protected bool mShootingActive;
    protected bool mShootAtPlayer;
    /// <summary>
    /// Offsets the sway, so enemies with different salts sway out of step.
    /// </summary>
    protected float mMovementSalt;

    private float mBaseY;
    private float mShootTimer;

    #endregion

    #region Methods

    /// <summary>
    /// Sets the defaults that a subclass then overrides: shooting off and a random salt.
    /// </summary>
    protected virtual void Start()
    {
        mShootingActive = false;
        mShootAtPlayer = false;
        mMovementSalt = Random.Range(0f, 100f);
        mBaseY = transform.position.y;
    }

    protected virtual void Update()
    {
        Vector3 position = transform.position;
        position.y = mBaseY + Mathf.Sin(Time.time + mMovementSalt) * mSwayHeight;
        transform.position = position;

        if (mShootingActive)
        {
            mShootTimer += Time.deltaTime;
            if (mShootTimer >= mShootInterval)
            {
                mShootTimer -= mShootInterval;
                Shoot();
            }
        }
    }

    private void Shoot()
    {
        GameObject bullet = ObjectManager.Instantiate(mBulletPrefab, transform.position, Quaternion.identity);
        Vector2 direction = new Vector2(-1f, 0f);
        if (mShootAtPlayer)
            direction = (GameObject.FindWithTag("Player").transform.position - transform.position).normalized;
        bullet.GetComponent<Rigidbody2D>().velocity = direction * mBulletSpeed;
    }

    #endregion
}
