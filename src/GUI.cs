using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GUI : MonoBehaviour
{
    //PRINTS OUT AN UPDATED COUNTER OF HOW MANY BLOCKS ARE STANDING ON THE TEXT FIELD
    public float delay;
    public TMP_Text text;
    private string defaultText;
    private GameObject[] dominoPieces;
    /// <summary>
    /// Static, so the count is shared by every instance and kept across scene loads; it starts at 5
    /// rather than counting the pieces.
    /// </summary>
    private static int blocksStanding = 5;
    public Image strike;
    public GameObject roller;
    void Start()
    {
        //DEACTIVATE STRIKE BALL
        strike.gameObject.SetActive(false);

        defaultText = text.text;
        text.SetText(defaultText + " " + blocksStanding);
    }
  
    void Update()
    {
        dominoPieces = GameObject.FindGameObjectsWithTag("Domino");
        Debug.Log(blocksStanding);
        Debug.Log("Domino pieces: " + dominoPieces.Length);

        foreach (GameObject dominoPiece in dominoPieces)
        {
            //find what rotation the domino piece has and if it is over 45 degrees either way destroy the game object
            if (dominoPiece.transform.eulerAngles.x % 315 > 45)
            { 
            // Retagging keeps this piece out of the next frame's tag search, so it is counted and
            // scheduled for removal only once.
            dominoPiece.tag = "DestroyThis";
            StartCoroutine(DestroyDomino(dominoPiece));
            }
        }

        //ACTIVATE STRIKE BALL WHEN ROLLER HITS THE GROUND
        if (roller.transform.position.y < 0)
        {
            strike.gameObject.SetActive(true);
        }

        //UPDATE TEXT EVERY X SECONDS (DEFINED IN THE INSPECTOR)
        StartCoroutine(GUIUpdate());
    }

    /// <summary>
    /// Update starts one of these every frame, so the shown count always lags the real one by delay
    /// seconds.
    /// </summary>
    IEnumerator GUIUpdate()
    {
        yield return new WaitForSeconds(delay);
        text.SetText(defaultText + " " + blocksStanding);

    }

    IEnumerator DestroyDomino(GameObject dominoPiece)
    {
        // Removal and decrement happen one frame after the tip is detected.
        yield return null;
        Destroy(dominoPiece);
        blocksStanding--;
    }
}
