/*
 * Button handlers that either quit the application or play the assigned startup audio.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SettingsScript : MonoBehaviour
{
    public AudioSource startupremixaudio;

    public void Shutdown()
    {
        Application.Quit();
    }

    public void EE()
    {
        startupremixaudio.Play();
    }
}
