/*
 * Checks that a greenscreen draws as one DRAW_BOX call carrying both corners and its colour, and
 * draws nothing when hidden.
 */
using System.Drawing;
using ActorManager;
using GTA.Math;
using GTA.Native;
using Xunit;

public class GreenscreenTests
{
    [Fact]
    public void Draw_SendsOneBoxBetweenCornersInColour_AndNothingWhenHidden()
    {
        var greenscreen = new Greenscreen(new Vector3(1f, 2f, 3f), new Vector3(4f, 5f, 6f), Color.FromArgb(200, 0, 255, 0));
        Function.Calls.Clear();

        greenscreen.Draw();

        var call = Assert.Single(Function.Calls);
        Assert.Equal(Hash.DRAW_BOX, call.Hash);
        // Corners come first, then red, green and blue, with alpha 200 last.
        Assert.Equal(new object[] { 1f, 2f, 3f, 4f, 5f, 6f, 0, 255, 0, 200 }, call.Arguments);

        Function.Calls.Clear();
        greenscreen.Visible = false;
        greenscreen.Draw();
        Assert.Empty(Function.Calls);
    }
}
