using UnityEngine;

/// <summary>
/// Keeps this object circling the center around the given axis and eases it back to the set radius.
/// </summary>
public class Orbiter : MonoBehaviour
{
    [SerializeField]
    public Transform center;
    [SerializeField]
    private Vector3 axis = Vector3.up;
    [SerializeField]
    private float radius = 2f;
    [SerializeField]
    private float radiusSpeed = 0.5f;
    [SerializeField]
    private float rotationSpeed = 80f;

    // Use this for pseudo-initialization
    void Start()
    {
        if (center != null)
        {
            // Snaps the object onto the radius. If it starts exactly on the center, the normalized
            // vector is zero and the object stays at the center.
            transform.position = (transform.position - center.position).normalized * radius + center.position;
        }
    }

    // Update is called once per frame
    void Update()
    {
        //make sure there is a center from which to orbit
        if (center != null)
        {
            transform.RotateAround(center.position, axis, rotationSpeed * Time.deltaTime);
            var _desiredPosition = (transform.position - center.position).normalized * radius + center.position;
            // Radius corrections are limited to radiusSpeed units per second, so a change in
            // radius is eased in rather than snapped.
            transform.position = Vector3.MoveTowards(transform.position, _desiredPosition, Time.deltaTime * radiusSpeed);
        }
    }
}
