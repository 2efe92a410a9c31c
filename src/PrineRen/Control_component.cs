/*
 * Two per-frame toggles show or hide Comp from one local angle of Rot, folded to -180..180 by
 * DeltaAngle. The first uses pitch and the second uses yaw.
 */
using UnityEngine;

namespace PrineRen;

public partial class control_component : MonoBehaviour
{
    public GameObject Rot, Comp;

    private void Start()
    {
    }

    private void Update()
    {
        // DeltaAngle maps 355 to -5, so only a tilt past 45 degrees hides the part.
        if (Mathf.DeltaAngle(0f, Rot.transform.localEulerAngles.x) >= 45.0f)
            Comp.SetActive(false);
        else
            Comp.SetActive(true);
    }
}

public partial class controll_component : MonoBehaviour
{
    public GameObject Rot, Comp;

    private void Start()
    {
    }

    private void Update()
    {
        float yaw = Mathf.DeltaAngle(0f, Rot.transform.localEulerAngles.y);
        // Example: a yaw of 350 becomes -10, which is not below -10, so Comp stays visible.
        if (yaw > 10 || yaw < -10)
        {
            Comp.SetActive(false);
            return;
        }
        Comp.SetActive(true);
    }
}
