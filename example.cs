// Plays the host: the loader, the game and the engine.
#:project src
using DalbeTia.BT7274;
using FistVR;
using PrineRen;
using UnityEngine;
using UnityEngine.AI;

// AddComponent runs the plugin's Awake at once, so any bundle it registers is already listed when
// the paths are printed.
new GameObject().AddComponent<BT7274Plugin>();
OtherLoader.OtherLoader.LoadedBundlePaths.ForEach(Console.WriteLine);

// The game: a turned right hand holds an item.
var (left, right) = GM.CurrentMovementManager;
(left.position, right.rotation) = (new(-1, 1, 0), new(new(0, 90, 0)));
// With an item in the right hand, the right marker should take the item's position but keep the
// hand's rotation.
var held = right.GetComponent<FVRViveHand>().CurrentInteractable = new GameObject().AddComponent<FVRInteractiveObject>();
held.transform.position = new(1, 1, 0);

// The bundle's item.
var item = new GameObject();
var markers = item.AddComponent<HandFollowing>();
var (leftMarker, rightMarker) = (markers._ZuoShouWeiZhi, markers._YouShouWeiZhi) = (new GameObject().transform, new GameObject().transform);
var (pitch, yaw) = (item.AddComponent<control_component>(), item.AddComponent<controll_component>());
(pitch.Rot, pitch.Comp, yaw.Comp) = (yaw.Rot = new(), new(), new());
// pitch.Rot and yaw.Rot are one object, so this single rotation drives both parts.
pitch.Rot.transform.localEulerAngles = new(60, 355, 0);
// The agent is present before RandomMovement is added, and it updates before RandomMovement in
// each frame.
item.AddComponent<NavMeshAgent>();
var wander = item.AddComponent<RandomMovement>();
(wander.centrePoint, wander.range) = (new GameObject().transform, 5);

for (var frame = 1; frame <= 10; frame++)
{
    MonoBehaviour.RunFrame();
    Console.WriteLine($"{frame}: markers {leftMarker.position} {rightMarker.position} {rightMarker.rotation}; parts shown {pitch.Comp.activeSelf} {yaw.Comp.activeSelf}; walker {item.transform.position}");
}
