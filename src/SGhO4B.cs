using System;
using System.Windows.Forms;
using Tao.OpenGl;
using Tao.FreeGlut;
using QuaternionLibWrapper;
namespace LfCZo1
{
    public partial class SGhO4B
    {
        private const float ch = 3.1415927f;
        private  const float ci = 0.0001f;

        private const float cj = 1f;

        private const float ck = 0.72f;

        public object LMlTWt = new object();

        public float L9rUL70;

        public float L9rULI0;

        public float L9rULR0;

        public float L9rULg0;

        private float cl;

        private float cm;

        private float cn;

        private float co;

        public float rh9ni;

        public float rh9nr;

        public float rh9nH;

        public float rh9ns;

        public float SGA8fx;

        public float dxXDA0;

        public float OzOoO;

        public float cp;

        public float Lk6E5j0;

        public float L5CFKt;

        public float cq;

        public float SqoYDT0;

        public float L1yPYM0;

        private float cr;

        private float cs;

        private float ct;

        private int cu;

        private LfCZo1 cv;

        private Timer startTimer;

        private Timer renderTimer;

        private static float[,] cy;

        private static float[,] cz;

        private static double[] da;

        private static double[] db;
        /// <summary>
        /// The GLUT window is opened from a timer tick, not here, so the constructor returns before
        /// the GLUT main loop takes over the thread.
        /// </summary>
        public SGhO4B(LfCZo1 w)
        {
            cv = w;
            startTimer = new Timer();
            startTimer.Interval = 5;
            startTimer.Tick += new EventHandler(OnStartTimerTick);
            startTimer.Start();
        }

        private void OnStartTimerTick(object sender, EventArgs e)
        {
            // Stopped first so the one-shot tick never opens a second GLUT window.
            startTimer.Stop();
            renderTimer = new Timer();
            renderTimer.Interval = 5;
            renderTimer.Tick += new EventHandler(OnRenderTimerTick);
            renderTimer.Start();
            // The GLUT main loop does not return, so this call must stay last in the handler.
            RunGlutWindow();
        }
        private void OnRenderTimerTick(object sender, EventArgs e)
        {
            L0hFZi();
        }
        private void RunGlutWindow()
        {
            Glut.glutInit();
            Glut.glutInitDisplayMode(16);
            Glut.glutInitWindowSize(400, 400);
            Glut.glutInitWindowPosition(100, 100);
            Glut.glutCreateWindow(e.jq());
            ZARlu();
            Glut.glutDisplayFunc(new Glut.DisplayCallback(L0hFZi));
            Glut.glutIdleFunc(new Glut.IdleCallback(L0hFZi));
            Glut.glutReshapeFunc(new Glut.ReshapeCallback(Reshape));
            Glut.glutMainLoop();
        }

        private static void Reshape(int width, int height)
        {
            int i = 0;
            double[] up = new double[3];
            double[] direction = new double[3];
            Gl.glViewport(0, 0, width, height);
            Gl.glMatrixMode(5889);
            Gl.glLoadIdentity();
            Glu.gluPerspective(30.0, (double)((float)width / (float)System.Math.Max(height, 1)), 10.0, 1000.0);
            Gl.glMatrixMode(5888);
            Gl.glLoadIdentity();
            for (i = 0; i < 3; i++)
            {
                // View direction runs from the eye point da toward the target point db.
                direction[i] = SGhO4B.db[i] - SGhO4B.da[i];
            }

            // This up vector is perpendicular to the direction: its dot product with it is zero.
            // With direction (1, 0, 1) it is (-1, 0, 1).
            up[0] = -direction[0] * direction[2];
            up[1] = -direction[1] * direction[2];
            up[2] = direction[0] * direction[0] + direction[1] * direction[1];
            // Zero when the direction is parallel to the z axis, or when eye and target coincide;
            // the division below then yields NaN.
            double length = up[0] * up[0] + up[1] * up[1] + up[2] * up[2];
            length = System.Math.Sqrt(length);
            for (i = 0; i < 3; i++)
            {
                up[i] /= length;
            }

            Glu.gluLookAt(SGhO4B.da[0], SGhO4B.da[1], SGhO4B.da[2], SGhO4B.db[0], SGhO4B.db[1], SGhO4B.db[2], up[0], up[1], up[2]);
        }
    }
}
