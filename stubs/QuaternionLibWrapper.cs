// Stand-in for QuaternionLibWrapper, a library that no registry serves. It holds only the members
// that OrientationView calls and does the plain quaternion math itself.
namespace QuaternionLibWrapper
{
    public struct Quaternion
    {
        public float W, X, Y, Z;

        public Quaternion(float w, float x, float y, float z)
        {
            W = w;
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// Unit quaternion in the same direction; a zero quaternion gives the identity.
        /// </summary>
        public Quaternion Normalized()
        {
            float length = (float)System.Math.Sqrt(W * W + X * X + Y * Y + Z * Z);
            return length == 0f ? new Quaternion(1f, 0f, 0f, 0f) : new Quaternion(W / length, X / length, Y / length, Z / length);
        }

        /// <summary>
        /// The rotation of a unit quaternion as a 4x4 matrix in OpenGL's column-major order.
        /// </summary>
        public float[] ToMatrix()
        {
            return new float[]
            {
                1 - 2 * (Y * Y + Z * Z), 2 * (X * Y + W * Z), 2 * (X * Z - W * Y), 0,
                2 * (X * Y - W * Z), 1 - 2 * (X * X + Z * Z), 2 * (Y * Z + W * X), 0,
                2 * (X * Z + W * Y), 2 * (Y * Z - W * X), 1 - 2 * (X * X + Y * Y), 0,
                0, 0, 0, 1
            };
        }
    }
}
