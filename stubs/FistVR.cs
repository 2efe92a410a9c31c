// Stand-in for the game: the player's rig.
using UnityEngine;

namespace FistVR;

public class FVRPlayerBody : MonoBehaviour;

public class FVRInteractiveObject : MonoBehaviour
{
    public Transform PoseOverride_Touch;
}

public class FVRViveHand : MonoBehaviour
{
    public FVRInteractiveObject CurrentInteractable;
}

/// <summary>
/// The game's FVRMovementManager is a MonoBehaviour, not a two-hand record.
/// </summary>
public record FVRMovementManager(Transform LeftHand, Transform RightHand);

public static class GM
{
    public static FVRMovementManager CurrentMovementManager { get; } = new(Hand("Controller (left)"), Hand("Controller (right)"));

    static GM() => new GameObject().AddComponent<FVRPlayerBody>();

    private static Transform Hand(string name) => new GameObject(name).AddComponent<FVRViveHand>().transform;
}
