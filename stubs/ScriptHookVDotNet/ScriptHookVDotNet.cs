// Stand-in for the game's script hook (ScriptHookVDotNet, v2 API), which runs only inside the game.
// It holds just the members this project calls; Function records each native call instead of sending it.
using System.Collections.Generic;

namespace GTA.Math
{
    public struct Vector3
    {
        public float X, Y, Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}

namespace GTA
{
    public enum DrivingStyle { Normal }

    public static class UI
    {
        public const int WIDTH = 1280;
        public const int HEIGHT = 720;
    }
}

namespace GTA.Native
{
    public enum Hash { HAS_STREAMED_TEXTURE_DICT_LOADED, REQUEST_STREAMED_TEXTURE_DICT, DRAW_SPRITE, DRAW_BOX }

    public static class Function
    {
        public static readonly List<(Hash Hash, object[] Arguments)> Calls = new List<(Hash, object[])>();
        private static readonly HashSet<string> _loadedTextureDicts = new HashSet<string>();

        public static void Call(Hash hash, params object[] arguments)
        {
            Calls.Add((hash, arguments));
            if (hash == Hash.REQUEST_STREAMED_TEXTURE_DICT)
                _loadedTextureDicts.Add((string)arguments[0]);
        }

        public static T Call<T>(Hash hash, params object[] arguments)
        {
            Calls.Add((hash, arguments));
            return (T)(object)(hash == Hash.HAS_STREAMED_TEXTURE_DICT_LOADED && _loadedTextureDicts.Contains((string)arguments[0]));
        }
    }
}
