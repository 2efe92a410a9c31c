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
        // Euler x reads 0 to 360, so any tilt past 45 degrees, including wrapped values near 360,
        // hides the part.
        if (Rot.transform.localEulerAngles.x >= 45.0f)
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
        // DeltaAngle maps 350 to -10, so the yaw check works on both sides of zero.
        float yaw = Mathf.DeltaAngle(0f, Rot.transform.localEulerAngles.y);
        if (yaw > 10 || yaw < -10)
        {
            Comp.SetActive(false);   
            return;
        }
        Comp.SetActive(true);
    }
}
