using System;
using System.Collections.Generic;
using DalbeTia.BT7274;
using FistVR;
using PrineRen;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

namespace Tests;

// One class, so that tests sharing the stand-in engine's world run one at a time.
public class JobTests
{
    [Fact]
    public void PluginRegistersItsBundleBesideItself()
    {
        new GameObject().AddComponent<BT7274Plugin>();
        Assert.Contains(AppContext.BaseDirectory + "bt7274", OtherLoader.OtherLoader.LoadedBundlePaths);
    }

    [Theory]
    [InlineData(false, 44, true)]
    [InlineData(false, 45, false)]
    [InlineData(false, 350, false)]
    [InlineData(true, 355, true)]
    [InlineData(true, 11, false)]
    [InlineData(true, 340, false)]
    public void PartShowsOnlyWhilePivotIsNearlyLevel(bool yaw, float angle, bool shown)
    {
        var item = new GameObject();
        dynamic component = yaw ? item.AddComponent<controll_component>() : item.AddComponent<control_component>();
        (component.Rot, component.Comp) = (new GameObject(), new GameObject());
        component.Rot.transform.localEulerAngles = yaw ? new Vector3(0, angle, 0) : new Vector3(angle, 0, 0);
        component.Comp.SetActive(!shown);
        MonoBehaviour.RunFrame();
        Assert.Equal(shown, component.Comp.activeSelf);
    }

    [Fact]
    public void MarkersFollowHandsOrWhatTheyHold()
    {
        var rig = GM.CurrentMovementManager;
        (rig.LeftHand.position, rig.LeftHand.rotation, rig.RightHand.rotation) = (new(1, 2, 3), new(new(0, 0, 30)), new(new(0, 90, 0)));
        var held = new GameObject().AddComponent<FVRInteractiveObject>();
        held.transform.position = new(4, 5, 6);
        rig.RightHand.GetComponent<FVRViveHand>().CurrentInteractable = held;
        var markers = new GameObject().AddComponent<HandFollowing>();
        var (left, right) = (markers._ZuoShouWeiZhi, markers._YouShouWeiZhi) = (new GameObject().transform, new GameObject().transform);

        MonoBehaviour.RunFrame();
        Assert.Equal((rig.LeftHand.position, rig.LeftHand.rotation), (left.position, left.rotation));
        Assert.Equal((held.transform.position, rig.RightHand.rotation), (right.position, right.rotation));

        var pose = held.PoseOverride_Touch = new GameObject().transform;
        (pose.position, pose.rotation) = (new(7, 8, 9), new(new(10, 0, 0)));
        MonoBehaviour.RunFrame();
        Assert.Equal((pose.position, pose.rotation), (right.position, right.rotation));
    }

    [Fact]
    public void WalkerWandersOnTheGroundWithinRange()
    {
        var walker = new GameObject();
        walker.AddComponent<NavMeshAgent>();
        var wander = walker.AddComponent<RandomMovement>();
        (wander.centrePoint, wander.range) = (new GameObject().transform, 5);
        var places = new HashSet<Vector3>();
        for (var frame = 0; frame < 300; frame++)
        {
            MonoBehaviour.RunFrame();
            var position = walker.transform.position;
            Assert.True(position.y == 0 && position.x * position.x + position.z * position.z <= 25.001f);
            places.Add(position);
        }
        // A leg from the centre takes at most 10 steps: more places mean it moved on after arriving.
        Assert.True(places.Count > 20);
    }
}
