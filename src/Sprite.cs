/*
 * Draws a texture from a streamed texture dictionary as a screen-space sprite. Each constructor
 * requests the dictionary if it is not loaded yet. Draw later converts the pixel position and size
 * into the screen fractions that DRAW_SPRITE takes, centred on the rectangle. Draw does nothing
 * while Visible is false.
 */
using System.Drawing;
using GTA;
using GTA.Native;

public class Sprite
{
    public Point Position;
    public Size Size;
    public Color Color;
    public bool Visible;
    public float Heading;

    private string _textureDict;
    private string _textureName;

    public Sprite(string textureDict, string textureName, Point position, Size size, float heading, Color color)
    {
        // The request is only issued, not awaited, so early Draw calls may show nothing until
        // streaming finishes.
        if (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict))
            Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, textureDict, true);

        _textureDict = textureDict;
        _textureName = textureName;
        Position = position;
        Size = size;
        Heading = heading;
        Color = color;
        Visible = true;
    }

    /// <summary>
    /// This shorter form uses no rotation and a white tint.
    /// </summary>
    public Sprite(string textureDict, string textureName, Point position, Size size)
    {
        if (!Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict))
            Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, textureDict, true);

        _textureDict = textureDict;
        _textureName = textureName;
        Position = position;
        Size = size;
        Heading = 0f;
        Color = Color.White;
        Visible = true;
    }


    public string TextureName
    {
        get { return _textureName; }
        set { _textureName = value; }
    }


    public void Draw()
    {
        if (!Visible)
            return;

        float width = (float)Size.Width / UI.WIDTH;
        float height = (float)Size.Height / UI.HEIGHT;
        // DRAW_SPRITE places a sprite by its centre, so half the width is added to the left edge.
        // For example, if UI.WIDTH were 1280, X were 100 and Width were 64, then width is 0.05 and
        // centreX is 0.078125 + 0.025 = 0.103125.
        float centreX = (Position.X / (float)UI.WIDTH) + (width * 0.5f);
        float centreY = (Position.Y / (float)UI.HEIGHT) + (height * 0.5f);

        Function.Call(Hash.DRAW_SPRITE, _textureDict, _textureName, centreX, centreY, width, height, Heading, (int)Color.R, (int)Color.G, (int)Color.B, (int)Color.A);
    }
}
