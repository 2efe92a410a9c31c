/*
 * Drives the plugin's behaviours through the stub engine: each test builds objects, runs frames
 * with MonoBehaviour.RunFrame and checks the resulting state. GameObject.All, the GM hands and
 * LoadedBundlePaths are static, so each frame also updates objects left behind by earlier tests.
 */
using DalbeTia.BT7274;
using FistVR;
using PrineRen;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

// One class: its tests share the engine's world.
public class JobTests
{
    [Fact]
    public void PluginRegistersItsBundle()
    {
        new GameObject().AddComponent<BT7274Plugin>();
        // Contains, not Equal, because the static list keeps every earlier registration; the stub
        // throws unless the bundle file exists in the output folder.
        Assert.Contains(System.AppContext.BaseDirectory + "bt7274", OtherLoader.OtherLoader.LoadedBundlePaths);
    }

    [Theory]
    [InlineData(50, 11, false)]
    [InlineData(355, 355, true)]
    [InlineData(45, 340, false)]
    public void PartsShowWhilePivotIsNearlyLevel(float x, float y, bool shown)
    {
        var item = new GameObject();
        var (pitch, yaw) = (item.AddComponent<control_component>(), item.AddComponent<controll_component>());
        (pitch.Rot, pitch.Comp, yaw.Comp) = (yaw.Rot = new(), new(), new());
        pitch.Rot.transform.localEulerAngles = new(x, y, 0);
        // Each part starts in the opposite state, so the assertion proves the frame itself set it.
        pitch.Comp.SetActive(!shown);
        yaw.Comp.SetActive(!shown);
        MonoBehaviour.RunFrame();
        Assert.Equal((shown, shown), (pitch.Comp.activeSelf, yaw.Comp.activeSelf));
    }

    [Fact]
    public void MarkersFollowHandsOrWhatTheyHold()
    {
        var (left, right) = GM.CurrentMovementManager;
        (left.position, left.rotation, right.rotation) = (new(1, 2, 3), new(new(0, 0, 30)), new(new(0, 90, 0)));
        var held = right.GetComponent<FVRViveHand>().CurrentInteractable = new GameObject().AddComponent<FVRInteractiveObject>();
        held.transform.position = new(4, 5, 6);
        var markers = new GameObject().AddComponent<HandFollowing>();
        var (leftMarker, rightMarker) = (markers._ZuoShouWeiZhi, markers._YouShouWeiZhi) = (new GameObject().transform, new GameObject().transform);
        MonoBehaviour.RunFrame();
        // The left marker copies the left hand's pose; the right marker takes the held item's
        // position with the right hand's rotation.
        Assert.Equal((left.position, left.rotation, held.transform.position, right.rotation), (leftMarker.position, leftMarker.rotation, rightMarker.position, rightMarker.rotation));
        // The left hand serves as the grip pose.
        held.PoseOverride_Touch = left;
        // Once PoseOverride_Touch is set, the right marker takes that pose instead of the item's.
        MonoBehaviour.RunFrame();
        Assert.Equal((left.position, left.rotation), (rightMarker.position, rightMarker.rotation));
    }

    [Fact]
    public void WalkerWandersWithinRange()
    {
        var walker = new GameObject();
        walker.AddComponent<NavMeshAgent>();
        var wander = walker.AddComponent<RandomMovement>();
        (wander.centrePoint, wander.range) = (new GameObject().transform, 5);
        for (var frame = 0; frame < 100; frame++)
        {
            MonoBehaviour.RunFrame();
            var (x, y, z) = walker.transform.position;
            // The centre point sits at the origin, so x² + z² must stay within the range of 5
            // squared; the extra 0.001 absorbs float rounding.
            Assert.True(y == 0 && x * x + z * z <= 25.001f);
        }
        Assert.NotEqual(Vector3.zero, walker.transform.position);
    }
}
