/*
 * Opens a GLUT window that shows an orientation, with quaternion and 3x3 matrix values held in
 * public fields. The constructor starts a 5 ms timer. Its first tick stops that timer, starts a
 * repeating 5 ms timer that calls Render, and then opens the GLUT window. That window's display
 * and idle callbacks also call Render, and its reshape callback calls Reshape. Because the window
 * opens inside a timer tick, the constructor returns before glutMainLoop takes over the calling
 * thread.
 */
using System;
using System.Windows.Forms;
using Tao.OpenGl;
using Tao.FreeGlut;
using QuaternionLibWrapper;
namespace LfCZo1
{
    public partial class OrientationView
    {
        /// <summary>
        /// Pi as a float.
        /// </summary>
        private const float ch = 3.1415927f;
        private  const float ci = 0.0001f;

        private const float HalfLength = 1f;

        private const float HalfWidth = 0.72f;

        public object Sync = new object();

        public float QuaternionW;

        public float QuaternionX;

        public float QuaternionY;

        public float QuaternionZ;

        private float cl;

        private float cm;

        private float cn;

        private float co;

        public float SecondW;

        public float SecondX;

        public float SecondY;

        public float SecondZ;

        public float M00;

        public float M10;

        public float M20;

        public float M01;

        public float M11;

        public float M21;

        public float M02;

        public float M12;

        public float M22;

        private float cr;

        private float cs;

        private float ct;

        private int cu;

        private LfCZo1 form;

        private Timer startTimer;

        private Timer renderTimer;

        private static float[,] vertices;

        private static float[,] colours;

        private static double[] eye;

        private static double[] target;
        public OrientationView(LfCZo1 owner)
        {
            form = owner;
            startTimer = new Timer();
            startTimer.Interval = 5;
            startTimer.Tick += new EventHandler(OnStartTimerTick);
            startTimer.Start();
        }

        private void OnStartTimerTick(object sender, EventArgs e)
        {
            // Stopping first makes this a one-shot handler, so only one render timer and one GLUT
            // window are created.
            startTimer.Stop();
            renderTimer = new Timer();
            renderTimer.Interval = 5;
            renderTimer.Tick += new EventHandler(OnRenderTimerTick);
            renderTimer.Start();
            RunGlutWindow();
        }
        private void OnRenderTimerTick(object sender, EventArgs e)
        {
            Render();
        }
        private void RunGlutWindow()
        {
            Glut.glutInit();
            Glut.glutInitDisplayMode(Glut.GLUT_DEPTH);
            Glut.glutInitWindowSize(400, 400);
            Glut.glutInitWindowPosition(100, 100);
            Glut.glutCreateWindow(e.jq());
            SetUpGl();
            Glut.glutDisplayFunc(new Glut.DisplayCallback(Render));
            Glut.glutIdleFunc(new Glut.IdleCallback(Render));
            Glut.glutReshapeFunc(new Glut.ReshapeCallback(Reshape));
            Glut.glutMainLoop();
        }

        private static void Reshape(int width, int height)
        {
            int i = 0;
            double[] up = new double[3];
            double[] direction = new double[3];
            Gl.glViewport(0, 0, width, height);
            Gl.glMatrixMode(Gl.GL_PROJECTION);
            Gl.glLoadIdentity();
            // Max(height, 1) keeps the aspect ratio finite when height is 0; a 400x400 window
            // gives 1.0.
            Glu.gluPerspective(30.0, (float)width / System.Math.Max(height, 1), 10.0, 1000.0);
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            Gl.glLoadIdentity();
            // Reshape reads the static eye and target arrays, so both must hold three values
            // before GLUT calls it.
            for (i = 0; i < 3; i++)
            {
                // View direction runs from the eye point toward the target point.
                direction[i] = OrientationView.target[i] - OrientationView.eye[i];
            }

            // up is direction x (z x direction), which is perpendicular to direction with a z part
            // that is never negative; its dot product with direction is -dx²dz - dy²dz +
            // dz(dx²+dy²) = 0. For direction (0, 10, -10) it is (0, 100, 100), normalised to (0,
            // 0.707, 0.707).
            up[0] = -direction[0] * direction[2];
            up[1] = -direction[1] * direction[2];
            up[2] = direction[0] * direction[0] + direction[1] * direction[1];
            // If direction is parallel to the z axis, up is all zeros and length is zero, so the
            // view must not point straight up or down.
            double length = up[0] * up[0] + up[1] * up[1] + up[2] * up[2];
            length = System.Math.Sqrt(length);
            for (i = 0; i < 3; i++)
            {
                up[i] /= length;
            }

            // The identity loaded above keeps this camera from being combined with a previous one
            // on each reshape.
            Glu.gluLookAt(OrientationView.eye[0], OrientationView.eye[1], OrientationView.eye[2], OrientationView.target[0], OrientationView.target[1], OrientationView.target[2], up[0], up[1], up[2]);
        }
    }
}
