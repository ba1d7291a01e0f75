/*
 * Runs a checkpoint course. Each checkpoint carries this script with the same waypointsnw array,
 * and Gamemanager.countergm is the shared index of the checkpoint to pass next. Start shows only
 * checkpoint 0. Leaving the awaited checkpoint raises countergm and plays a sound, and Update then
 * shows only the checkpoint at the new index. The array needs at least eight entries, since Start
 * and Update index 0 to 7 directly.
 */
using UnityEngine;

public class triggerwaypoints : MonoBehaviour
{
    public GameObject[] waypointsnw;
    public SpriteRenderer sprite;
    public AudioClip carcrashsoundtwo;
    public AudioSource soundsourcetwo;
    // Use this for initialization
    void Start()
    {
        // Start runs for each instance when it first becomes active, and every run reapplies this
        // layout.
        waypointsnw[0].SetActive(true);
        waypointsnw[1].SetActive(false);
        waypointsnw[2].SetActive(false);
        waypointsnw[3].SetActive(false);
        waypointsnw[4].SetActive(false);
        waypointsnw[5].SetActive(false);
        waypointsnw[6].SetActive(false);
        waypointsnw[7].SetActive(false);
    }
    void OnTriggerEnter(Collider col)
    {
    }
    /// <summary>
    /// Counts on exit, not entry, so the player must pass fully through; only the first collider
    /// to leave the checkpoint being waited for adds one.
    /// </summary>
    void OnTriggerExit(Collider col)
    {
        // The || short-circuits, so when countergm equals the length the index is never read. With
        // eight checkpoints and countergm 2, only waypointsnw[2] passes and raises it to 3; at 8,
        // every exit returns.
        if (Gamemanager.Instance.countergm >= waypointsnw.Length || waypointsnw[Gamemanager.Instance.countergm] != gameObject)
            return;
        Gamemanager.Instance.countergm++;
        // Reassigning the clip and calling Play restarts it, so a quick second pass cuts off the
        // previous sound.
        soundsourcetwo.clip = carcrashsoundtwo;
        soundsourcetwo.Play();
    }
    // Update is called once per frame
    void Update()
    {
        // Every active instance runs this each frame and writes the same layout. Only 1 to 7 are
        // handled: at 0 the Start layout stays, and at 8, after the last checkpoint, no branch
        // matches, so checkpoint 7 stays shown.
        if (Gamemanager.Instance.countergm == 1)
        {
            waypointsnw[0].SetActive(false);
            waypointsnw[1].SetActive(true);
            waypointsnw[2].SetActive(false);
            waypointsnw[3].SetActive(false);
            waypointsnw[4].SetActive(false);
            waypointsnw[5].SetActive(false);
            waypointsnw[6].SetActive(false);
            waypointsnw[7].SetActive(false);
        }
        if (Gamemanager.Instance.countergm == 2)
        {
            waypointsnw[0].SetActive(false);
            waypointsnw[1].SetActive(false);
            waypointsnw[2].SetActive(true);
            waypointsnw[3].SetActive(false);
            waypointsnw[4].SetActive(false);
            waypointsnw[5].SetActive(false);
            waypointsnw[6].SetActive(false);
            waypointsnw[7].SetActive(false);
        }
        if (Gamemanager.Instance.countergm == 3)
        {
            waypointsnw[0].SetActive(false);
            waypointsnw[1].SetActive(false);
            waypointsnw[2].SetActive(false);
            waypointsnw[3].SetActive(true);
            waypointsnw[4].SetActive(false);
            waypointsnw[5].SetActive(false);
            waypointsnw[6].SetActive(false);
            waypointsnw[7].SetActive(false);
        }
        if (Gamemanager.Instance.countergm == 4)
        {
            waypointsnw[0].SetActive(false);
            waypointsnw[1].SetActive(false);
            waypointsnw[2].SetActive(false);
            waypointsnw[3].SetActive(false);
            waypointsnw[4].SetActive(true);
            waypointsnw[5].SetActive(false);
            waypointsnw[6].SetActive(false);
            waypointsnw[7].SetActive(false);
        }
        if (Gamemanager.Instance.countergm == 5)
        {
            waypointsnw[0].SetActive(false);
            waypointsnw[1].SetActive(false);
            waypointsnw[2].SetActive(false);
            waypointsnw[3].SetActive(false);
            waypointsnw[4].SetActive(false);
            waypointsnw[5].SetActive(true);
            waypointsnw[6].SetActive(false);
            waypointsnw[7].SetActive(false);
        }
        if (Gamemanager.Instance.countergm == 6)
        {
            waypointsnw[0].SetActive(false);
            waypointsnw[1].SetActive(false);
            waypointsnw[2].SetActive(false);
            waypointsnw[3].SetActive(false);
            waypointsnw[4].SetActive(false);
            waypointsnw[5].SetActive(false);
            waypointsnw[6].SetActive(true);
            waypointsnw[7].SetActive(false);
        }
        if (Gamemanager.Instance.countergm == 7)
        {
            waypointsnw[0].SetActive(false);
            waypointsnw[1].SetActive(false);
            waypointsnw[2].SetActive(false);
            waypointsnw[3].SetActive(false);
            waypointsnw[4].SetActive(false);
            waypointsnw[5].SetActive(false);
            waypointsnw[6].SetActive(false);
            waypointsnw[7].SetActive(true);
        }

        
    }
}
