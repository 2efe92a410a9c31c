/*
 * Makes a NavMeshAgent wander. Each frame the agent is within its stopping distance, it picks a
 * random point within range of centrePoint, snaps that point to the nav mesh and sets it as the
 * next destination.
 */
using UnityEngine;
using UnityEngine.AI;

public partial class RandomMovement : MonoBehaviour
{
    private NavMeshAgent agent;
    public float range;
    public Transform centrePoint;

    private void Start()
    {
        agent = GetComponent<NavMeshAgent>();
    }

    private void Update()
    {
        if (agent.remainingDistance <= agent.stoppingDistance)
        {
            Vector3 point;
            if (RandomPoint(centrePoint.position, range, out point))
            {
                Debug.DrawRay(point, Vector3.up, Color.blue, 1.0f);
                agent.SetDestination(point);
            }
        }
    }

    private bool RandomPoint(Vector3 center, float range, out Vector3 result)
    {
        Vector3 randomPoint = center + Random.insideUnitSphere * range;
        NavMeshHit hit;
        // A point counts only if the mesh lies within 1 unit of it; otherwise the agent is still
        // stopped, so the next Update tries again.
        if (NavMesh.SamplePosition(randomPoint, out hit, 1.0f, NavMesh.AllAreas))
        {
            result = hit.position;
            return true;
        }

        result = Vector3.zero;
        return false;
    }
}
