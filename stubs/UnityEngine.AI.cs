// Stand-in for the engine's navigation: the walkable surface is the ground plane y = 0.
using System;

namespace UnityEngine.AI;

public record struct NavMeshHit(Vector3 position);

public static class NavMesh
{
    public const int AllAreas = -1;

    public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
    {
        hit = new(sourcePosition with { y = 0 });
        return Math.Abs(sourcePosition.y) <= maxDistance;
    }
}

public class NavMeshAgent : MonoBehaviour
{
    private const float Step = 0.5f;
    private Vector3? destination;
    public float stoppingDistance;

    public float remainingDistance => destination is { } target ? (target - transform.position).magnitude : 0;

    public void SetDestination(Vector3 target) => destination = target;

    private void Update()
    {
        if (destination is { } target)
            transform.position = remainingDistance <= Step ? target : transform.position + (target - transform.position) * (Step / remainingDistance);
    }
}
