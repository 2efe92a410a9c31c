// Stand-in for navigation: the ground is the plane y = 0.
namespace UnityEngine.AI;

public record struct NavMeshHit(Vector3 position);

public static class NavMesh
{
    public const int AllAreas = -1;

    public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
    {
        hit = new(sourcePosition with { y = 0 });
        return MathF.Abs(sourcePosition.y) <= maxDistance;
    }
}

public class NavMeshAgent : MonoBehaviour
{
    private const float Step = 0.5f;
    private Vector3? destination;
    public float stoppingDistance;

    private Vector3 Offset => (destination ?? transform.position) - transform.position;
    public float remainingDistance => Offset.magnitude;

    public void SetDestination(Vector3 target) => destination = target;

    private void Update()
    {
        var offset = Offset;
        // Moves a fixed half unit each frame and ignores stoppingDistance, which Unity's agent
        // stops at.
        transform.position += offset * MathF.Min(1, Step / offset.magnitude);
    }
}
