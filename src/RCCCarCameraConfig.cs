/*
 * Turns one race button and a forward/reverse gear toggle into 0-or-1 throttle and brake values
 * each frame, and pushes its distance and height to the main camera's RCCCarCamera when enabled.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class RCCCarCameraConfig : MonoBehaviour
{
    public int raceInputValue;
   [HideInInspector] public int BrakeInputValue = 0;
    public bool  isFwdDrive;
    public GameObject FwdDrive,BwdDrive;
    public float distance = 10f;
    public float height = 5f;
    public bool RacePressed;
    void Start()
    {
        // Start flips the gear once, so a false isFwdDrive set in the Inspector begins in forward
        // drive with FwdDrive shown.
        ToggleGear();
    }


    void OnEnable() {

		Camera cam = Camera.main;

		// With no main camera, the camera settings stay unchanged.
		if (!cam)
		return;

		if (cam.GetComponent<RCCCarCamera>()) {
			cam.GetComponent<RCCCarCamera>().distance = distance;
			cam.GetComponent<RCCCarCamera>().height = height;
		}

	}
    public void ToggleGear()
    {
        isFwdDrive = !isFwdDrive; 
        FwdDrive.SetActive(isFwdDrive);
        BwdDrive.SetActive(!isFwdDrive);
    }
    public void RaceDidPressed()
    {
        RacePressed = true;
    }
      public void RaceDidUnPressed()
    {
        RacePressed=false;
    }
    public void Update()
    {
        TestIsFwdDrive();
    }

   public void TestIsFwdDrive()
   {
    // At most one output is 1: pressing in forward gives race 1 and brake 0, while pressing in
    // reverse gives brake 1 and race 0.
    if(isFwdDrive)
    {
        BrakeInputValue=0;
        if (RacePressed)
            raceInputValue = 1;
        else
            raceInputValue = 0;
    }

    else
    {
        raceInputValue = 0;
        if (RacePressed)
            BrakeInputValue = 1;
        else
            BrakeInputValue = 0;
    }
   }
}
