/*
 * Main menu: starts the level scene, opens two store pages, and uses Escape to toggle a quit
 * confirmation panel, muting audio while it is open.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class mainmenu : MonoBehaviour
{

    public GameObject levelquitpanel;
    public InappPurchases inapp;

    // Use this for initialization
    void Start()
    {
		// Any stored value of 1 or more hides the first purchase button; an unset key reads as 0
		// and leaves it shown.
		if(PlayerPrefs.GetInt("Removeads")>=1)
		{
			inapp.inapp[0].SetActive(false);
		}
    }

    public void onplay()
    {
        SceneManager.LoadScene("levels");
    }

    public void gamecarstnt()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gameone");
    }
    public void gamebike()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.gametwo");
    }
    public void onyesquit()
    {
        Application.Quit();
    }
    public void onnoquit()
    {
        levelquitpanel.SetActive(false);
        Time.timeScale = 1f;
        AudioListener.volume = 1f;
    }

    // Update is called once per frame
    void Update()
    {
        // The two branches exclude each other through activeSelf, so each Escape press either
        // opens or closes the panel. Opening also shows a StartApp splash unless ads were removed.
        if (Input.GetKeyDown(KeyCode.Escape) && !levelquitpanel.activeSelf)
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowStartappSplash();
            }
            
            levelquitpanel.SetActive(true);
            Time.timeScale = 1f;
            AudioListener.volume = 0;
           
        }
        else if (Input.GetKeyDown(KeyCode.Escape) && levelquitpanel.activeSelf)
        {
            levelquitpanel.SetActive(false);
            Time.timeScale = 1f;
            AudioListener.volume = 1f;
        }
        
    }
}
