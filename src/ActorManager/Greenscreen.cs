/*
 * Holds two opposite corners and an RGBA color for a box, and while Visible is true asks the game
 * to draw that box through the DRAW_BOX native each time Draw is called.
 */
using System.Drawing;
using GTA.Math;
using GTA.Native;

namespace ActorManager
{
    public class Greenscreen
    {
        /// <summary>
        /// Both corners go straight to DRAW_BOX, and nothing checks their order.
        /// </summary>
        public Vector3 initialPos;
        public Vector3 finishPos;
        public Color Color;
        public bool Visible = true;

        public Greenscreen(Vector3 initialPos, Vector3 finishPos, Color color)
        {
            this.initialPos = initialPos;
            this.finishPos = finishPos;

            Color = color;
        }

        public void Draw()
        {
            if (Visible)
                Function.Call(Hash.DRAW_BOX, initialPos.X, initialPos.Y, initialPos.Z, finishPos.X, finishPos.Y, finishPos.Z, (int)Color.R, (int)Color.G, (int)Color.B, (int)Color.A);
        }
    }
}
