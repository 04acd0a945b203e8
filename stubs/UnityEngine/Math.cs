// Stands in for Unity's engine: vectors, rectangles, matrices and Mathf.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero { get { return new Vector2(0, 0); } }
        public static Vector2 up { get { return new Vector2(0, 1); } }

        // In degrees.
        public static float Angle(Vector2 from, Vector2 to)
        {
            double lengths = Length(from) * Length(to);
            if (lengths == 0)
                return 0;
            return (float)(Math.Acos(Math.Clamp((from.x * to.x + from.y * to.y) / lengths, -1, 1)) * 180 / Math.PI);
        }

        public static float Distance(Vector2 a, Vector2 b)
        {
            return (float)Length(a - b);
        }

        static double Length(Vector2 v)
        {
            return Math.Sqrt(v.x * v.x + v.y * v.y);
        }

        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

        internal float this[int index]
        {
            // Any index but 0 or 1 gives z here, where Unity throws for indexes outside 0 to 2.
            get { return index == 0 ? x : index == 1 ? y : z; }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public Vector2 center { get { return new Vector2(x + width / 2, y + height / 2); } }

        public bool Contains(Vector2 point)
        {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }
    }

    public struct Matrix4x4
    {
        /// <summary>
        /// A Matrix4x4 made with new or default has no array here, so indexing or multiplying it
        /// throws, where Unity's is a zero matrix.
        /// </summary>
        float[] values;

        public static Matrix4x4 identity
        {
            get
            {
                var m = new Matrix4x4 { values = new float[16] };
                for (int i = 0; i < 4; i++)
                    m.values[i * 5] = 1;
                return m;
            }
        }

        public float this[int row, int column]
        {
            get { return values[row * 4 + column]; }
            internal set { values[row * 4 + column] = value; }
        }

        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            var m = new Matrix4x4 { values = new float[16] };
            for (int row = 0; row < 4; row++)
                for (int column = 0; column < 4; column++)
                    for (int i = 0; i < 4; i++)
                        m[row, column] += a[row, i] * b[i, column];
            return m;
        }

        public Vector3 MultiplyPoint(Vector3 point)
        {
            float w = this[3, 0] * point.x + this[3, 1] * point.y + this[3, 2] * point.z + this[3, 3];
            return new Vector3(
                (this[0, 0] * point.x + this[0, 1] * point.y + this[0, 2] * point.z + this[0, 3]) / w,
                (this[1, 0] * point.x + this[1, 1] * point.y + this[1, 2] * point.z + this[1, 3]) / w,
                (this[2, 0] * point.x + this[2, 1] * point.y + this[2, 2] * point.z + this[2, 3]) / w);
        }
    }

    public static class Mathf
    {
        public static bool Approximately(float a, float b)
        {
            return Math.Abs(b - a) < Math.Max(1E-06f * Math.Max(Math.Abs(a), Math.Abs(b)), float.Epsilon * 8);
        }

        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }
}
