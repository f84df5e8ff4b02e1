/*
 * Pauses and resumes play by setting the global time scale and showing or hiding a panel. It also
 * loads scenes by name, swaps between two cameras and quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class ButtonHandling : MonoBehaviour
{
    public GameObject panel;
    public Camera thirdPersonCam, firstPersonCam;

    private void Start()
    {
        if (panel != null)
        {
            panel.SetActive(false);
        }
    }

    public void PauseGame()
    {
        Time.timeScale = 0;
        panel.SetActive(true);
    }

    public void ResumeGame()
    {
        Time.timeScale = 1;
        panel.SetActive(false);
    }

    public void ChangeScene(string scene)
    {
        SceneManager.LoadScene(scene);
    }

    public void ChangeView()
    {
        // Only the third-person camera's state is read, and the first-person camera is set to its
        // opposite, so one camera ends up on.
        if (!thirdPersonCam.enabled)
        {
            thirdPersonCam.enabled = true;
            firstPersonCam.enabled = false;
        }
        else
        {
            thirdPersonCam.enabled = false;
            firstPersonCam.enabled = true;
        }
    }

    public void ExitGame()
    {
        Application.Quit();
    }
}
