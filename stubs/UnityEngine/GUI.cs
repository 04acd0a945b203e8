// Stands in for Unity's engine: the GUI, GUI elements, textures, materials and sound. Nothing is drawn or heard.
using System;
using System.Buffers.Binary;

namespace UnityEngine
{
    public static class GUI
    {
        public static GUISkin skin;
        public static Matrix4x4 matrix = Matrix4x4.identity;
        internal static bool clickUsed;

        public static bool Button(Rect position, string text)
        {
            return Clicked(position);
        }

        public static bool Toggle(Rect position, bool value, string text)
        {
            return Clicked(position) ? !value : value;
        }

        public static void Label(Rect position, Texture image)
        {
            Player.Drawn.Add((position, image, matrix));
        }

        public static void Box(Rect position, string text)
        {
            Player.Drawn.Add((position, text, matrix));
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            Player.Drawn.Add((position, image, matrix));
        }

        // The first control that holds this frame's press uses it. GUI coordinates start at the top left.
        static bool Clicked(Rect position)
        {
            if (clickUsed || !Input.GetMouseButtonDown(0) || !position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
                return false;
            clickUsed = true;
            return true;
        }
    }

    public static class GUIUtility
    {
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
        {
            double radians = angle * Math.PI / 180;
            float cos = (float)Math.Cos(radians), sin = (float)Math.Sin(radians);
            var rotation = Matrix4x4.identity;
            rotation[0, 0] = cos;
            rotation[0, 1] = -sin;
            rotation[1, 0] = sin;
            rotation[1, 1] = cos;
            rotation[0, 3] = pivotPoint.x - cos * pivotPoint.x + sin * pivotPoint.y;
            rotation[1, 3] = pivotPoint.y - sin * pivotPoint.x - cos * pivotPoint.y;
            GUI.matrix = rotation * GUI.matrix;
        }
    }

    public class GUISkin : Object
    {
    }

    public class Texture : Object
    {
        public int width;
        public int height;
    }

    public class Texture2D : Texture
    {
        Texture2D()
        {
        }

        internal Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        // Reads the size from a PNG's header.
        internal void LoadImage(byte[] data)
        {
            if (data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G')
                return;
            width = BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(16));
            height = BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(20));
        }
    }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    // Its texture covers pixelInset, in screen pixels from the bottom left.
    public class GUITexture : Behaviour
    {
        public Texture texture;
        public Rect pixelInset;

        /// <summary>
        /// Tests only pixelInset, where Unity also places a GUITexture by its transform's viewport
        /// position and scale.
        /// </summary>
        public bool HitTest(Vector3 screenPosition)
        {
            return pixelInset.Contains(screenPosition);
        }
    }

    public class GUIText : Behaviour
    {
        public string text;
    }

    public class AudioClip : Object
    {
    }

    // Plays nothing: what would sound is printed and kept.
    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public void Play()
        {
            if (clip != null)
                Sound(clip);
        }

        public void PlayOneShot(AudioClip clip)
        {
            Sound(clip);
        }

        static void Sound(AudioClip clip)
        {
            Console.WriteLine("sound: " + clip.name);
            Player.Sounds.Add(clip.name);
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }
}
