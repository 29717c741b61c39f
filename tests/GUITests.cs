/*
 * Checks GUI's block count and strike image across frames.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GUITests
{
    GUI gui = new() { delay = 0.25f, text = new TMP_Text { text = "Blocks:" }, strike = new Image(), roller = new GameObject() };

    [Fact]
    public void CountsEachTippedPieceOnceAfterDelay()
    {
        foreach (float x in new[] { 46f, 45, 359 })
        {
            new GameObject { tag = "Domino" }.transform.eulerAngles.x = x;
        }
        // The count is static, from 5: no other test tips a piece.
        for (int frame = 1; frame <= 10; frame++)
        {
            gui.Frame();
            // At 0.0625 s a frame, the 0.25 delay makes frame 5 the first with the lower count,
            // and only one of the three angles lowers it.
            Assert.Equal(frame < 5 ? "Blocks: 5" : "Blocks: 4", gui.text.text);
        }
    }

    [Fact]
    public void ShowsStrikeOnceRollerIsBelowGround()
    {
        gui.Frame();
        Assert.False(gui.strike.gameObject.activeSelf);
        // The first Frame ran with y at 0 and left the strike hidden.
        gui.roller.transform.position.y = -0.5f;
        gui.Frame();
        Assert.True(gui.strike.gameObject.activeSelf);
    }
}
