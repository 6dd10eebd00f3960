/*
 * Click handlers that each replace the current scene with a named one through
 * SceneManager.LoadScene, so each name must match a scene included in the build.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DesktopButtons : MonoBehaviour
{
    public void Notepad_Click()
    {
        SceneManager.LoadScene("notepad");
    }

    public void Gateway_Click()
    {
        SceneManager.LoadScene("settings");
    }

    public void X_Click()
    {
        SceneManager.LoadScene("desktop");
    }

    public void XColors_Click()
    {
        SceneManager.LoadScene("games");
    }

    public void Calc_Click()
    {
        SceneManager.LoadScene("calc");
    }

    public void Games_Click()
    {
        SceneManager.LoadScene("files");
    }
}
