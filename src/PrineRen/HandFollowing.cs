/*
 * Moves two target transforms each frame to follow the player's hands. Start finds the player body
 * and takes its left and right FVRViveHand controllers by child name. HandFollow then places each
 * target in one of three ways: at the held object's touch pose override, or at the held object
 * with the hand's rotation, or at the tracked hand itself when nothing is held. Each hand makes
 * this choice on its own.
 */
using FistVR;
using UnityEngine;

namespace PrineRen;

partial class HandFollowing : MonoBehaviour
{
    public Transform _ZuoShouWeiZhi, _YouShouWeiZhi;
    private GameObject _player;
    private FVRViveHand leftHand, rightHand;

    private void Start()
    {
        // FindObjectOfType returns null when no FVRPlayerBody exists, so this needs the player
        // spawned before Start runs.
        _player = FindObjectOfType<FVRPlayerBody>().gameObject;
        leftHand = _player.transform.Find("Controller (left)").GetComponent<FVRViveHand>();
        rightHand = _player.transform.Find("Controller (right)").GetComponent<FVRViveHand>();
    }

    private void Update()
    {
        HandFollow();
    }

    private void HandFollow()
    {
        if (leftHand.CurrentInteractable != null)
        {
            if (leftHand.CurrentInteractable.GetComponent<FVRInteractiveObject>().PoseOverride_Touch != null)
            {
                _ZuoShouWeiZhi.position = leftHand.CurrentInteractable.GetComponent<FVRInteractiveObject>().PoseOverride_Touch.position;
                _ZuoShouWeiZhi.rotation = leftHand.CurrentInteractable.GetComponent<FVRInteractiveObject>().PoseOverride_Touch.rotation;
            }
            else
            {
                // Without a touch pose, the position follows the held object but the rotation
                // stays with the tracked hand.
                _ZuoShouWeiZhi.position = leftHand.CurrentInteractable.gameObject.transform.position;
                _ZuoShouWeiZhi.rotation = GM.CurrentMovementManager.LeftHand.rotation;
            }
        }
        else
        {
            // With an empty hand, the target copies the movement manager's hand pose directly.
            _ZuoShouWeiZhi.position = GM.CurrentMovementManager.LeftHand.position;
            _ZuoShouWeiZhi.rotation = GM.CurrentMovementManager.LeftHand.rotation;
        }

        if (rightHand.CurrentInteractable != null)
        {
            if (rightHand.CurrentInteractable.GetComponent<FVRInteractiveObject>().PoseOverride_Touch != null)
            {
                _YouShouWeiZhi.position =
                    rightHand.CurrentInteractable.gameObject.GetComponent<FVRInteractiveObject>().PoseOverride_Touch.position;
                _YouShouWeiZhi.rotation =
                    rightHand.CurrentInteractable.gameObject.GetComponent<FVRInteractiveObject>().PoseOverride_Touch.rotation;
            }
            else
            {
                _YouShouWeiZhi.position = rightHand.CurrentInteractable.gameObject.transform.position;
                _YouShouWeiZhi.rotation = GM.CurrentMovementManager.RightHand.rotation;
            }
        }
        else
        {
            _YouShouWeiZhi.position = GM.CurrentMovementManager.RightHand.position;
            _YouShouWeiZhi.rotation = GM.CurrentMovementManager.RightHand.rotation;
        }
    }
}
