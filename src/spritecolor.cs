using UnityEngine;

public class spritecolor : MonoBehaviour
{
    public SpriteRenderer sprite;
    // Use this for initialization
    void Start()
    {
        // Starts yellow; nothing in this class changes it later.
        sprite.color = Color.yellow;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
