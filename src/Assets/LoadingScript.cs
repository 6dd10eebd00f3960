using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadingScript : MonoBehaviour
{
    public Texture2D cursor;

    IEnumerator init()
    {
        // Realtime wait, so the five seconds pass even when Time.timeScale is zero.
        yield return new WaitForSecondsRealtime(5);
        SceneManager.LoadScene("startupdesktop");
    }

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(init());
    }

    // Update is called once per frame
    void Update()
    {
    }
}
