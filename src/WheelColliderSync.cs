/*
 * Spins and places this wheel mesh to match a WheelCollider on another object, which is fetched
 * once in Start.
 */
using UnityEngine;

[System.Serializable]
public class WheelColliderSync : MonoBehaviour
{
    private WheelCollider TyreWheelCollider = null;
    public GameObject TyreWheelColliderGameObject;

    public void Start()
    {
        TyreWheelCollider = (WheelCollider)TyreWheelColliderGameObject.GetComponent(typeof(WheelCollider));
    }

    public void Update()
    {
        // rpm/60*360 gives degrees per second; 60 rpm at 60 fps turns 6 degrees per frame.
        transform.Rotate((TyreWheelCollider.rpm / 60) * 360 * Time.deltaTime, 0, 0);
        transform.position = TyreWheelColliderGameObject.transform.position - TyreWheelColliderGameObject.transform.up * TyreWheelCollider.suspensionDistance;
    }
}
