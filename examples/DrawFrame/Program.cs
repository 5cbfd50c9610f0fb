// Does the game's part for one frame: draws a sprite and prints the native calls that the hook's stand-in recorded.
using System;
using System.Drawing;
using GTA.Native;

var sprite = new Sprite("commonmenu", "gradient_bgd", new Point(100, 180), new Size(200, 360));
sprite.Draw();

foreach (var call in Function.Calls)
    Console.WriteLine($"{call.Hash}({string.Join(", ", call.Arguments)})");
