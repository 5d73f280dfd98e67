// Stand-in for the game engine's rendering and audio types: named blanks that hold what a
// player would see, and sounds printed as a line with the clip's name.
using System;

namespace UnityEngine
{
    public class Material : Object { }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    public class Renderer : Component
    {
        public Material material;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class Camera : Behaviour { }

    public class AudioSource : Behaviour
    {
        public float volume = 1;

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1) =>
            Console.WriteLine("sound: " + clip?.name);
    }

    public static class Gizmos
    {
        public static Color color;

        public static void DrawLine(Vector3 from, Vector3 to) { }
    }
}
