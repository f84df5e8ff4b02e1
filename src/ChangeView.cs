/*
 * Sets the starting view with the third-person camera on and the first-person camera off, skipping
 * any camera left unassigned.
 */
using UnityEngine;

public partial class ChangeView : MonoBehaviour
{
    public Camera thirdPersonCam, firstPersonCam;

    private void Start()
    {
        if (thirdPersonCam != null)
        {
            thirdPersonCam.enabled = true;
        }
        if (firstPersonCam != null)
        {
            firstPersonCam.enabled = false;
        }

    }

    private void Update()
    {

    }
}
