using UnityEngine;

public class RhythmicButton : MonoBehaviour
{

    private float timerFromSpawn;
    private float speed = 2.5f;
    public KeyCode keyBinded;
    public int ID; //ID uguale all'indice di musicManager
    private SpriteRenderer spriteRenderer;
    public Sprite newsprite;
    private bool canDestroy;
    private bool isInteracted; //si attiva quando si e in trigger e si preme il tasto corrispondente

    void Start()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        timerFromSpawn += Time.deltaTime;
        if (timerFromSpawn >= (speed * (MusicManager.instance.getBPM() / 60f) * 4f))
        {
            timerFromSpawn -= (speed * (MusicManager.instance.getBPM() / 60f) * 4f);
        }
        // Fall rate is speed times beats per second, so at 120 BPM the note drops 5 units per
        // second.
        transform.position -= new Vector3(0, speed * MusicManager.instance.getBPM() / 60 * Time.deltaTime, 0);

        // isInteracted keeps one note from spawning more than one ball while it stays in the zone.
        if (Input.GetKeyDown(keyBinded) && canDestroy && !isInteracted)
        {
            SpawnPalline.instance.SpawnBiglia(ID);
            spriteRenderer.sprite = newsprite;
            isInteracted = true;
        }
        
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        canDestroy = true;
    }
    void OnTriggerExit2D(Collider2D collision)
    {
        // Leaving any collider clears the flag, even if another one still overlaps.
        canDestroy = false;
    }
}
