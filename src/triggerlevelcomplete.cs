/*
 * Acts as the finish zone. Entering plays the completion sound, and timerstay grows while any
 * collider stays inside. After 2 s it turns on a camera chosen by levelselectionmenu.levelselected
 * and starts advancing Gamemanager's TimerFuel. Once TimerFuel passes 4 s, the fuel value drains
 * on each step until it reaches zero, which completes the level once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class triggerlevelcomplete : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so the last copy to wake wins.
    /// </summary>
    static triggerlevelcomplete instance;
    public float timerfueltwoo;
    public float timerstay;
    public GameObject camramoveplayerone;
    public GameObject camramoveplayertwo;
    public GameObject camramoveplayerthree;
    public GameObject camramain;
    public SpriteRenderer sprite;

    public static triggerlevelcomplete Instance
    {
        get
        {
            return instance;
        }
    }

    void Awake()
    {
        instance = this;
    }
    // Use this for initialization
    void Start()
    {
        sprite.color = Color.yellow;
        camramoveplayerone.SetActive(false);
        camramoveplayertwo.SetActive(false);
        camramoveplayerthree.SetActive(false);
        camramain.SetActive(true);
    }
    private void OnTriggerEnter(Collider col)
    {
        Gamemanager.Instance.onlevelcompletesound();
    }
    /// <summary>
    /// Runs once per physics step for each collider inside, so two colliders make the timers grow
    /// twice as fast; Time.deltaTime here returns the fixed step.
    /// </summary>
    private void OnTriggerStay(Collider col)
    {
        timerfueltwoo += Time.deltaTime;
        sprite.color = Color.green;
        timerstay += Time.deltaTime;

        if (timerstay > 2f)
        {

            // Levels map to cameras in blocks of four: 1-4 and 17-20 use camera one, 5-8 and 13-16
            // camera two, and 9-12 camera three. Any other value, such as 0 when no level was
            // picked, turns none on.
            if (levelselectionmenu.levelselected == 1 || levelselectionmenu.levelselected == 2 || levelselectionmenu.levelselected == 3 || levelselectionmenu.levelselected == 4)
            {
                camramoveplayerone.SetActive(true);
            }
            if (levelselectionmenu.levelselected == 5 || levelselectionmenu.levelselected == 6 || levelselectionmenu.levelselected == 7 || levelselectionmenu.levelselected == 8)
            {
                camramoveplayertwo.SetActive(true);
            }
            if (levelselectionmenu.levelselected == 9 || levelselectionmenu.levelselected == 10 || levelselectionmenu.levelselected == 11 || levelselectionmenu.levelselected == 12)
            {
                camramoveplayerthree.SetActive(true);
            }
            if (levelselectionmenu.levelselected == 13 || levelselectionmenu.levelselected == 14 || levelselectionmenu.levelselected == 15 || levelselectionmenu.levelselected == 16)
            {
                camramoveplayertwo.SetActive(true);
            }
            if (levelselectionmenu.levelselected == 17 || levelselectionmenu.levelselected == 18 || levelselectionmenu.levelselected == 19 || levelselectionmenu.levelselected == 20)
            {
                camramoveplayerone.SetActive(true);
            }

            Gamemanager.Instance.TimerFuel += Time.deltaTime;
            if (Gamemanager.Instance.TimerFuel > 4f)
            {
                // Drops by 0.6 per stay call, not per second: at the default 0.02 s fixed step, a
                // value of 30 reaches zero in 50 calls, which is one second.
                Gamemanager.Instance.Fuelcurrenthealth.value -= 0.6f;
                Gamemanager.Instance.sliderlevelcompleteimg.SetActive(true);
            }

            if (Gamemanager.Instance.Fuelcurrenthealth.value <= 0 && (!Gamemanager.Instance.levelcompltepanel.activeSelf))
            {
                Gamemanager.Instance.onlevelcomplteinvoke();
                Gamemanager.Instance.levelcompltepanel.SetActive(true);
                // A large positive value keeps the <= 0 test false on later calls, so completion
                // runs only once.
                Gamemanager.Instance.Fuelcurrenthealth.value = 100000;
                Debug.Log("levels compltes  slider nwwww");
            }

        }
    }
}
