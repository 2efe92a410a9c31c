// Stand-in for the game: the player's body and hands that it makes, and what a hand holds.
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

public class FVRMovementManager
{
    private static readonly Transform Body = new GameObject("Player").AddComponent<FVRPlayerBody>().transform;
    public Transform LeftHand = Hand("Controller (left)"), RightHand = Hand("Controller (right)");

    private static Transform Hand(string name)
    {
        var hand = new GameObject(name).AddComponent<FVRViveHand>().transform;
        hand.parent = Body;
        return hand;
    }
}

public static class GM
{
    public static FVRMovementManager CurrentMovementManager { get; } = new();
}
