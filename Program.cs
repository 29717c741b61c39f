// Plays the host: builds a scene, sets what the inspector would, and runs frames.
using TMPro;
using UnityEngine;
using UnityEngine.UI;

for (int i = 0; i < 5; i++)
{
    new GameObject { tag = "Domino" };
}
var gui = new GUI { delay = 0.125f, text = new TMP_Text { text = "Blocks standing:" }, strike = new Image(), roller = new GameObject() };
for (int frame = 0; frame < 10; frame++)
{
    if (frame < 5)
    {
        GameObject.FindGameObjectsWithTag("Domino")[0].transform.eulerAngles.x = 90;
    }
    gui.roller.transform.position.y = 7 - frame;
    gui.Frame();
    System.Console.WriteLine(gui.text.text + ", strike shown: " + gui.strike.gameObject.activeSelf);
}
