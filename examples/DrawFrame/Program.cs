// Does the game's part for one frame: draws a sprite and a greenscreen, and prints the native calls that the hook's stand-in recorded.
using System;
using System.Drawing;
using ActorManager;
using GTA.Math;
using GTA.Native;

var sprite = new Sprite("commonmenu", "gradient_bgd", new Point(100, 180), new Size(200, 360));
sprite.Draw();
var greenscreen = new Greenscreen(new Vector3(0f, 0f, 0f), new Vector3(4f, 1f, 3f), Color.Lime);
greenscreen.Draw();

foreach (var call in Function.Calls)
    Console.WriteLine($"{call.Hash}({string.Join(", ", call.Arguments)})");
