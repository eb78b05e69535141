using Tao.OpenGl;
using Tao.FreeGlut;
using QuaternionLibWrapper;
namespace LfCZo1
{
    public partial class SGhO4B
    {
        static SGhO4B()
        {
            // A flat box, cj by ck by a tenth of cj: four corners for each of its six faces.
            float x = cj, y = ck, z = cj / 10f;
            cy = new float[,]
            {
                { x, y, z }, { -x, y, z }, { -x, -y, z }, { x, -y, z },
                { x, y, -z }, { x, -y, -z }, { -x, -y, -z }, { -x, y, -z },
                { x, y, z }, { x, -y, z }, { x, -y, -z }, { x, y, -z },
                { -x, y, z }, { -x, y, -z }, { -x, -y, -z }, { -x, -y, z },
                { x, y, z }, { x, y, -z }, { -x, y, -z }, { -x, y, z },
                { x, -y, z }, { -x, -y, z }, { -x, -y, -z }, { x, -y, -z }
            };
            // One colour per face.
            cz = new float[,] { { 0f, 0f, 1f }, { 0f, 0.5f, 1f }, { 1f, 0f, 0f }, { 0.5f, 0f, 0f }, { 0f, 1f, 0f }, { 0f, 0.5f, 0f } };
            // The eye looks down at the origin from the side; a direction parallel to z would leave
            // Reshape no up vector.
            da = new double[] { 12.0, 0.0, 7.0 };
            db = new double[] { 0.0, 0.0, 0.0 };
        }

        private void ZARlu()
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

        private void L0hFZi()
        {
            float[] rotation;
            lock (LMlTWt)
            {
                rotation = RotationMatrix(L9rUL70, L9rULI0, L9rULR0, L9rULg0);
                // The 3x3 part of the rotation drawn, which the log reads under this lock.
                SGA8fx = rotation[0];
                dxXDA0 = rotation[1];
                OzOoO = rotation[2];
                cp = rotation[4];
                Lk6E5j0 = rotation[5];
                L5CFKt = rotation[6];
                cq = rotation[8];
                SqoYDT0 = rotation[9];
                L1yPYM0 = rotation[10];
            }
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT);
            Gl.glPushMatrix();
            Gl.glMultMatrixf(rotation);
            Gl.glBegin(Gl.GL_QUADS);
            for (int i = 0; i < 24; i++)
            {
                Gl.glColor3f(cz[i / 4, 0], cz[i / 4, 1], cz[i / 4, 2]);
                Gl.glVertex3f(cy[i, 0], cy[i, 1], cy[i, 2]);
            }
            Gl.glEnd();
            Gl.glPopMatrix();
            Glut.glutSwapBuffers();
            // The GLUT main loop holds this thread, so renderTimer never ticks; GLUT's idle callback
            // runs this step in its place, 5 ms apart, whether or not the window is in view.
            System.Threading.Thread.Sleep(5);
        }
    }
}
