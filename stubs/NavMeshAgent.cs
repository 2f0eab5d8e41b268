// A plain stand-in for the Unity engine's NavMeshAgent.
using System.Numerics;

namespace UnityEngine.AI;

public class NavMeshAgent : Component
{
    public Vector3 destination;

    public bool SetDestination(Vector3 target)
    {
        destination = target;
        return true;
    }
}
