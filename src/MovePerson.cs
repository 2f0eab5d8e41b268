/*
 * Walks this object over the NavMesh between waypoints from WS, picked at random, and picks a new
 * one while standing in the current target's trigger. A left click that hits it makes it Aware for
 * ten seconds. While not Aware, entering a trigger named Banana or Manhole destroys it.
 */
using UnityEngine;

public class MovePerson : MonoBehaviour
{
    public GameObject Destination;
    public WaypointsStore WS;
    UnityEngine.AI.NavMeshAgent NavAgent;
    public bool Aware;
    public float TimeToDeAware;

    // Start is called before the first frame update
    void Start()
    {
        Destination = WS.Waypoints[Random.Range(0, WS.Waypoints.Length)];
        NavAgent = gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>();
        NavAgent.SetDestination(Destination.transform.position);
    }


    // Update is called once per frame
    void Update()
    {
        // Aware ends once level time passes the deadline set on click: a click at 3 s clears it
        // after 13 s.
        if (Aware && Time.timeSinceLevelLoad > TimeToDeAware)
        {
            Aware = false;
        }

        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

                if (Physics.Raycast(ray, out hit))
                {
                    if (hit.collider.gameObject == this.gameObject)
                    {
                        Aware = true;
                        TimeToDeAware = Time.timeSinceLevelLoad + 10;
                    }
                }

        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.name == "Banana" || other.name == "Manhole")
            if (!Aware)
            Destroy(gameObject);
    }

    private void OnTriggerStay(Collider other)
    {
        if (other.gameObject == Destination)
        {
            // The same waypoint can be picked again; it is then simply re-picked on the next stay.
            Destination = WS.Waypoints[Random.Range(0, WS.Waypoints.Length)];
            NavAgent.SetDestination(Destination.transform.position);
        }
    }
}
