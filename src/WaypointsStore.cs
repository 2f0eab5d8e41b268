/*
 * Holds the waypoint objects MovePerson picks its random destinations from.
 */
using UnityEngine;

public class WaypointsStore : MonoBehaviour
{
    public GameObject[] Waypoints;
}
