using UnityEngine;

/// <summary>
/// Has no behaviour of its own; the empty Start and Update do nothing.
/// </summary>
public class WaypointTrigger : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
