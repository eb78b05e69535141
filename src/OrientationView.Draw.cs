using Tao.OpenGl;
using Tao.FreeGlut;
using QuaternionLibWrapper;
namespace LfCZo1
{
    public partial class OrientationView
    {
        static OrientationView()
        {
            // A flat box reaching HalfLength, HalfWidth and a tenth of HalfLength from its centre
            // along x, y and z: four corners for each of its six faces.
            float x = HalfLength, y = HalfWidth, z = HalfLength / 10f;
            vertices = new float[,]
            {
                { x, y, z }, { -x, y, z }, { -x, -y, z }, { x, -y, z },
                { x, y, -z }, { x, -y, -z }, { -x, -y, -z }, { -x, y, -z },
                { x, y, z }, { x, -y, z }, { x, -y, -z }, { x, y, -z },
                { -x, y, z }, { -x, y, -z }, { -x, -y, -z }, { -x, -y, z },
                { x, y, z }, { x, y, -z }, { -x, y, -z }, { -x, y, z },
                { x, -y, z }, { -x, -y, z }, { -x, -y, -z }, { x, -y, -z }
            };
            // One colour per face.
            colours = new float[,] { { 0f, 0f, 1f }, { 0f, 0.5f, 1f }, { 1f, 0f, 0f }, { 0.5f, 0f, 0f }, { 0f, 1f, 0f }, { 0f, 0.5f, 0f } };
            // The eye looks down at the origin from the side; a direction parallel to z would leave
            // Reshape no up vector.
            eye = new double[] { 12.0, 0.0, 7.0 };
            target = new double[] { 0.0, 0.0, 0.0 };
        }

        private void SetUpGl()
        {
            Gl.glClearColor(0.2f, 0.2f, 0.2f, 1f);
            Gl.glEnable(Gl.GL_DEPTH_TEST);
            Gl.glShadeModel(Gl.GL_FLAT);
        }

        /// <summary>
        /// The orientation quaternion (w, x, y, z) as a column-major rotation matrix.
        /// </summary>
        internal static float[] RotationMatrix(float w, float x, float y, float z)
        {
            return new Quaternion(w, x, y, z).Normalized().ToMatrix();
        }

        private void Render()
        {
            float[] rotation;
            lock (Sync)
            {
                rotation = RotationMatrix(QuaternionW, QuaternionX, QuaternionY, QuaternionZ);
                // The 3x3 part of the rotation drawn, which the log reads under this lock.
                M00 = rotation[0];
                M10 = rotation[1];
                M20 = rotation[2];
                M01 = rotation[4];
                M11 = rotation[5];
                M21 = rotation[6];
                M02 = rotation[8];
                M12 = rotation[9];
                M22 = rotation[10];
            }
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT);
            Gl.glPushMatrix();
            Gl.glMultMatrixf(rotation);
            Gl.glBegin(Gl.GL_QUADS);
            for (int i = 0; i < 24; i++)
            {
                Gl.glColor3f(colours[i / 4, 0], colours[i / 4, 1], colours[i / 4, 2]);
                Gl.glVertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
            }
            Gl.glEnd();
            Gl.glPopMatrix();
            Glut.glutSwapBuffers();
            // The GLUT main loop holds this thread, so renderTimer never ticks; GLUT's idle
            // callback runs this step in its place, 5 ms apart, whether or not the window is in
            // view.
            System.Threading.Thread.Sleep(5);
        }
    }
}
