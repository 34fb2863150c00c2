using UnityEngine;

/// <summary>
/// Spawns Obj at this object's position each time B is pressed.
/// </summary>
public class Explosion : MonoBehaviour {

    [SerializeField]
    private GameObject Obj;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (Input.GetKeyDown(KeyCode.B))
        {
            Instantiate(Obj, transform.position, Quaternion.identity);
        }
	}
}
