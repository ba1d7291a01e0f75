/*
 * Drives the level select screen. Start hides the loading overlay and makes level buttons
 * interactable up to the saved "Unlocked" index. ButtonClick turns a button name from "1" to "20"
 * into the static levelselected, shows the overlay and, unless ads were removed, an interstitial,
 * then loads scene build index 3. In that scene triggerlevelcomplete reads levelselected to pick
 * its camera. onbacklvls returns to scene 0, and Instance points at the most recently awoken copy.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class levelselectionmenu : MonoBehaviour
{
    /// <summary>
    /// Parent whose children are the level buttons in order; Start finds them by child index, so
    /// reordering the children changes which buttons unlock.
    /// </summary>
    public GameObject levelselectionss;
    /// <summary>
    /// Assigned in Awake without a check, so with two copies the one that woke last wins; it is
    /// null until some Awake has run.
    /// </summary>
    static levelselectionmenu instance;
    public static levelselectionmenu Instance
    {
        get
        {
            return instance;
        }

    }
    /// <summary>
    /// Loading overlay, shown by every handled button so it is visible while scene 3 loads.
    /// </summary>
    public GameObject loadingscreenlvls;
    [SerializeField]
    GameObject[] LockedeBtn;
    /// <summary>
    /// Static, so the chosen number outlives the scene change; it is 0 until a button is handled
    /// and keeps the last choice after returning to this menu.
    /// </summary>
    public static int levelselected;
    public InappPurchases inapp;

    void Awake()
    {
        instance = this;
    }

    // Use this for initialization
    void Start()
    {
        loadingscreenlvls.SetActive(false);

        // The bound is inclusive. With "Unlocked" unset, GetInt returns 0 and only child 0 is
        // enabled; with 3, children 0 to 3 (four buttons) are. Unlocked must stay below the child
        // count, or GetChild has no child at that index. Buttons are only switched on here, never
        // off, so the locked ones depend on their starting state in the scene.
        for(int i=0;i<=PlayerPrefs.GetInt("Unlocked");i++)
        {
            levelselectionss.transform.GetChild(i).GetComponent<Button>().interactable = true; 
        }
    }

    /// <summary>
    /// Every branch follows the same pattern and differs only in the number stored. A name outside
    /// "1" to "20" matches none and does nothing, not even showing the overlay.
    /// </summary>
    public void ButtonClick(string btnname)
    {

        if (btnname == "1")
        {
            loadingscreenlvls.SetActive(true);
            // Default 0 means ads show when the key was never written; any other stored value
            // skips them.
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            // Set before the load call so the loaded scene sees the chosen number.
            levelselected = 1;
            Debug.Log("level one on hai");
            // Level 1 loads with the synchronous LoadLevel and the others with LoadLevelAsync. All
            // target build index 3, so every level shares one scene and differs only by
            // levelselected.
            Application.LoadLevel(3);
        }
        else if (btnname == "2")
        {
            loadingscreenlvls.SetActive(true);
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
               
            Debug.Log("level twoo on hai");
            levelselected = 2;
            Application.LoadLevelAsync(3);
        }
        else if (btnname == "3")
        {
            loadingscreenlvls.SetActive(true);
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            
            levelselected = 3;
            Application.LoadLevelAsync(3);
        }

        else if (btnname == "4")
        {
            loadingscreenlvls.SetActive(true);
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            
            levelselected = 4;
            Application.LoadLevelAsync(3);
        }
        else if (btnname == "5")
        {
            // From here on the overlay is turned on after the async load call; that call returns
            // at once, so the overlay still appears in the same frame.
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            
            levelselected = 5;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "6")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            
            levelselected = 6;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "7")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
           
            levelselected = 7;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "8")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            
            levelselected = 8;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "9")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            
            levelselected = 9;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "10")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
           
            levelselected = 10;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "11")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            
            levelselected = 11;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "12")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            
            levelselected = 12;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "13")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            
            levelselected = 13;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "14")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
           
            levelselected = 14;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "15")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
           
            levelselected = 15;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "16")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
           
            levelselected = 16;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "17")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
          
            levelselected = 17;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "18")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            
            levelselected = 18;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "19")
        {
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
           
            levelselected = 19;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
        else if (btnname == "20")
        {
            // "20" is the highest name handled; adding a level needs both a new branch and a
            // matching button child.
            if(PlayerPrefs.GetInt("Removeads", 0) == 0)
            {
                AdsManager.Instance.ShowInterstitial();
            }
            
            levelselected = 20;
            Application.LoadLevelAsync(3);
            loadingscreenlvls.SetActive(true);
        }
    }

    /// <summary>
    /// Returns to scene 0 and puts the time scale back to 1, since Time.timeScale is global and
    /// carries over between scenes.
    /// </summary>
    public void onbacklvls()
    {
        
        Application.LoadLevel(0);
        Time.timeScale = 1f;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
