/*
 * When an object tagged "playernew" hits this collider, it fails the level through Gamemanager,
 * plays the crash clip, shows the crash text and sets ShakeCamera.iscolide 0.1 s later.
 */
using UnityEngine;
using UnityEngine.UI;

public class oncollsionfail : MonoBehaviour
{
    public AudioClip carcrashsound;
    public AudioSource soundsource;

    // Use this for initialization
    void Start()
    {
        Gamemanager.Instance.crashtext.SetActive(false);
    }
    public void oncollidebool()
    {
        ShakeCamera.iscolide = true;
    }
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "playernew")
        {
            Gamemanager.Instance.onlevelfailnew();
            // Invoked by name, so renaming oncollidebool breaks the delayed call without a compile
            // error.
            Invoke("oncollidebool", 0.1f);
            soundsource.clip = carcrashsound;
            soundsource.Play();
            Gamemanager.Instance.crashtext.SetActive(true);          
        }
    }
}
