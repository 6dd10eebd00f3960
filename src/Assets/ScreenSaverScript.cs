/*
 * Button handlers switch to screen saver scenes, and holding Space while this object is active
 * loads the files scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScreenSaverScript : MonoBehaviour
{
    public void Blank()
    {
        SceneManager.LoadScene("blankscreen");
    }

    public void SpinningCookie()
    {
        SceneManager.LoadScene("spinningcookiescreen");
    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.Space))
        {
            SceneManager.LoadScene("files");
        }
    }
}
