/*
 * Keeps a mute toggle in PlayerPrefs under "Sound" as "muted" or "enabled"; Start applies the
 * saved state, and onClick flips it and saves it.
 */
using UnityEngine;
using UnityEngine.UI;

public class mutesounds : MonoBehaviour
{
    public bool muted;
    public GameObject muteButton;
    public GameObject enableButton;

    // Use this for initialization
    void Start()
    {

        // If the key is unset or holds any other string, neither branch runs: volume and buttons
        // keep their scene state and muted ends up false.
        if(PlayerPrefs.GetString("Sound") == "muted")
        {
            AudioListener.volume = 0;
            muteButton.SetActive(true);
            enableButton.SetActive(false);
        }
        if (PlayerPrefs.GetString("Sound") == "enabled")
        {
            AudioListener.volume = 1f;
            muteButton.SetActive(false);
            enableButton.SetActive(true);
        }
        muted = PlayerPrefs.GetString("Sound") == "muted";

    }

    public void onClick()
    {


        // Each click writes the new string, so the choice is kept in PlayerPrefs for later scenes.
        if (!muted)
        {
            muteButton.SetActive(true);
            enableButton.SetActive(false);
            AudioListener.volume = 0;
            muted = true;
            PlayerPrefs.SetString("Sound", "muted");
        }
        else
        {
            muteButton.SetActive(false);
            enableButton.SetActive(true);
            AudioListener.volume = 1f;
            muted = false;
            PlayerPrefs.SetString("Sound", "enabled");
        }

    }


    // Update is called once per frame
    void Update()
    {

    }
}
