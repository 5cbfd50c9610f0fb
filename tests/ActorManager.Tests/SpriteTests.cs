/*
 * Checks, through the stub's call log, what a Sprite sends to DRAW_SPRITE, that hidden sprites
 * send nothing, and when construction requests its texture dictionary.
 */
using System.Drawing;
using GTA.Native;
using Xunit;

// Function.Calls is static, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SpriteTests
{
    /// <summary>
    /// Clears the log, draws once and returns the arguments of the single DRAW_SPRITE call.
    /// </summary>
    private static object[] DrawnArguments(Sprite sprite)
    {
        Function.Calls.Clear();
        sprite.Draw();
        var call = Assert.Single(Function.Calls);
        Assert.Equal(Hash.DRAW_SPRITE, call.Hash);
        return call.Arguments;
    }

    [Fact]
    public void Draw_SendsCentreAndSizeAsScreenFractionsWithHeadingAndColour()
    {
        var sprite = new Sprite("dict", "name", new Point(100, 180), new Size(200, 360), 90f, Color.FromArgb(128, 10, 20, 30));

        // The screen is 1280x720, so centre x is (100+100)/1280 = 0.15625 and centre y is
        // (180+180)/720 = 0.5, with size 200/1280 and 360/720.
        Assert.Equal(new object[] { "dict", "name", 0.15625f, 0.5f, 0.15625f, 0.5f, 90f, 10, 20, 30, 128 }, DrawnArguments(sprite));

        var plain = new Sprite("dict", "name", new Point(0, 0), new Size(1280, 720));
        // Without a heading or colour, the expected defaults are 0 and opaque white.
        Assert.Equal(new object[] { "dict", "name", 0.5f, 0.5f, 1f, 1f, 0f, 255, 255, 255, 255 }, DrawnArguments(plain));
    }

    [Fact]
    public void Draw_WhenHidden_SendsNothing()
    {
        var sprite = new Sprite("dict", "name", new Point(0, 0), new Size(10, 10)) { Visible = false };
        Function.Calls.Clear();

        sprite.Draw();

        Assert.Empty(Function.Calls);
    }

    [Fact]
    public void Constructor_RequestsTextureDictOnlyWhileNotLoaded()
    {
        Function.Calls.Clear();
        // The stub keeps requested dictionaries loaded for the whole run, so this name must stay
        // unique to this test.
        new Sprite("requestedOnce", "name", new Point(0, 0), new Size(10, 10));
        Assert.Equal(new[] { Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, Hash.REQUEST_STREAMED_TEXTURE_DICT }, Function.Calls.ConvertAll(c => c.Hash));

        Function.Calls.Clear();
        new Sprite("requestedOnce", "name", new Point(0, 0), new Size(10, 10), 0f, Color.White);
        Assert.Equal(new[] { Hash.HAS_STREAMED_TEXTURE_DICT_LOADED }, Function.Calls.ConvertAll(c => c.Hash));
    }
}
