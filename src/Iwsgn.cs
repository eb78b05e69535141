using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading;

namespace LfCZo1
{
    public partial class Iwsgn
    {
        public static string oYu550;
        public static string CqZXL;

        public LfCZo1 SvH6sM0;
        public LwAef50 LB5pma0;
        public LevyFf0 LV1Q2X;

        private SGhO4B dk;
        /// <summary>
        /// The field initializer reads the static dl, which the static constructor has already set
        /// before any instance exists.
        /// </summary>
        public SerialPort dm = new SerialPort(dl);
        private static readonly string dl;
        public byte[] QqO2I0 = new byte[1024];
        private bool dn;
        protected System.IO.MemoryStream Z8p9N = new System.IO.MemoryStream();
        private LefaAn0 dp;
        private int dq;
        private bool dr;
        protected readonly byte lWmQP = 154;
        public bool LXv3i20;
        private byte ds;
        private System.IO.StreamWriter dv;
        private System.Collections.Generic.Dictionary<string, L9RAM40> dt = new System.Collections.Generic.Dictionary<string, L9RAM40>();
        private System.Collections.Generic.Dictionary<byte, L3ioq5> du = new System.Collections.Generic.Dictionary<byte, L3ioq5>();

        public Iwsgn(LfCZo1 w, LevyFf0 x, SGhO4B y, int z)
        {
            SvH6sM0 = w;
            LB5pma0 = new LwAef50(x);
            LV1Q2X = x;
            dk = y;
            dn = false;
            dr = false;
            WIVDU0();
            LZW2eI0();
            dq = z;
        }

        /// <summary>
        /// Builds the request table by name. y0IG60 is the length of the unframed request array (id
        /// plus arguments), and in every entry it is one more than IKOzF. S4hBCT is the id byte
        /// sent first. A duplicate name would make Dictionary.Add throw.
        /// </summary>
        private void WIVDU0()
        {
            var request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LbpUHI0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x00;
            request.IKOzF = 0x00;
            dt.Add("GO_IDLE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.GO_INIT_REQ;
            request.y0IG60 = 1;
            request.S4hBCT = 0x00;
            request.IKOzF = 0x00;
            dt.Add("GO_INIT_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.nGarB0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x10;
            request.IKOzF = 0x01;
            dt.Add("GET_ACCEL_BIAS_FILT_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.U6G6n0;
            request.y0IG60 = 2;
            request.S4hBCT = 0x11;
            request.IKOzF = 0x08;
            dt.Add("INITIATE_SELF_TEST_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.UePMC0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x12;
            request.IKOzF = 0x01;
            dt.Add("CALIBRATE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.yiwSy0;
            request.y0IG60 = 5;
            request.S4hBCT = 0x13;
            request.IKOzF = 0x0E;
            dt.Add("SET_LED_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.SwGxU6;
            request.y0IG60 = 1;
            request.S4hBCT = 0x14;
            request.IKOzF = 0x01;
            dt.Add("SET_CANCEL_CONTROL_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LZ5uD6;
            request.y0IG60 = 1;
            request.S4hBCT = 0x15;
            request.IKOzF = 0x01;
            dt.Add("GET_ACC_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.SqGwrW0;
            request.y0IG60 = 4;
            request.S4hBCT = 0x16;
            request.IKOzF = 0x03;
            dt.Add("SET_BLD_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.SqCohf0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x17;
            request.IKOzF = 0x01;
            dt.Add("ERASE_USER_SETTINGS_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LelpfH;
            request.y0IG60 = 4;
            request.S4hBCT = 0x18;
            request.IKOzF = 0x03;
            dt.Add("SET_USER_ZERO_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.czxqMxZxjX;
            request.y0IG60 = 1;
            request.S4hBCT = 0x19;
            request.IKOzF = 0x01;
            dt.Add("SET_L120_MAG_REJECTION_ALG_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.BgZJw0;
            request.y0IG60 = 4;
            request.S4hBCT = 0x1a;
            request.IKOzF = 0x03;
            dt.Add("SET_AXIS_ORIENT_VEC_CMD_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.Lb9wNu0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x1b;
            request.IKOzF = 0x01;
            dt.Add("ENABLE_DEBUG_IMU_DATA_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.UqtJ6Y0;
            request.y0IG60 = 3;
            request.S4hBCT = 0x1c;
            request.IKOzF = 0x02;
            dt.Add("SET_SERIAL_NUMBER_CMD_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.Hf774a;
            request.y0IG60 = 1;
            request.S4hBCT = 0x1d;
            request.IKOzF = 0x01;
            dt.Add("FUSION_ALIGNMENT_CMD_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LHDvo8;
            request.y0IG60 = 6;
            request.S4hBCT = 0x1e;
            request.IKOzF = 0x05;
            dt.Add("GET_STREAMING_SLOTS_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LHJFuo;
            request.y0IG60 = 1;
            request.S4hBCT = 0x1f;
            request.IKOzF = 0x01;
            dt.Add("SET_REF_REJECTION_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.IVPBK0;
            request.y0IG60 = 4;
            request.S4hBCT = 0x20;
            request.IKOzF = 0x03;
            dt.Add("SET_AXIS_MAP_DIR_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.Iz7LK0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x21;
            request.IKOzF = 0x01;
            dt.Add("SET_REF_MATCH_INPUT_TYPE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.ynzPsBtayT;
            request.y0IG60 = 2;
            request.S4hBCT = 0x22;
            request.IKOzF = 0x01;
            dt.Add("SET_GYRO_PFILTER_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.Sa9z8o0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x23;
            request.IKOzF = 0x01;
            dt.Add("GET_FUSION_ROUTINE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.SquvL20;
            request.y0IG60 = 7;
            request.S4hBCT = 0x24;
            request.IKOzF = 0x0F;
            dt.Add("GET_RATE_OUTLIER_REJ_SETTING_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.SL78LO;
            request.y0IG60 = 2;
            request.S4hBCT = 0x25;
            request.IKOzF = 0x01;
            dt.Add("SET_FUSION_ALIGNMENT_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LLsN3y0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x26;
            request.IKOzF = 0x01;
            dt.Add("GET_GYRO_ALIGN_COEFF_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LbbGOg0;
            request.y0IG60 = 7;
            request.S4hBCT = 0x27;
            request.IKOzF = 0x0F;
            dt.Add("SET_ACCEL_ALIGN_COEFF_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.ptJyq0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x28;
            request.IKOzF = 0x01;
            dt.Add("RESTART", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LhEPia0;
            request.y0IG60 = 13;
            request.S4hBCT = 0x29;
            request.IKOzF = 0x0C;
            dt.Add("LEDs_Hardware_Control", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.SqjYUF0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x2a;
            request.IKOzF = 0x01;
            dt.Add("SET_BLUETOOTH_ACTIVE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.SX0tmc;
            request.y0IG60 = 13;
            request.S4hBCT = 0x2b;
            request.IKOzF = 0x0C;
            dt.Add("GET_UART_PORT_SELECTION_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LnZZtg0;
            request.y0IG60 = 2;
            request.S4hBCT = 0x2c;
            request.IKOzF = 0x01;
            dt.Add("SET_PRIM_COMM_SETTINGS_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.D4KvD;
            request.y0IG60 = 1;
            request.S4hBCT = 0x2d;
            request.IKOzF = 0x01;
            dt.Add("GET_PRIM_COMM_SETTINGS_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.neuko;
            request.y0IG60 = 2;
            request.S4hBCT = 0x2e;
            request.IKOzF = 0x01;
            dt.Add("SET_BAUD_RATE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LkvAJd0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x2f;
            request.IKOzF = 0x01;
            dt.Add("SET_AXIS_MAP_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LfQx8p;
            request.y0IG60 = 5;
            request.S4hBCT = 0x30;
            request.IKOzF = 0x04;
            dt.Add("SET_AXIS_ORIENT_CMD_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.HorHc;
            request.y0IG60 = 1;
            request.S4hBCT = 0x31;
            request.IKOzF = 0x01;
            dt.Add("GET_SELF_TEST_STATUS_OUTPUT_SEL_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LQ3rvJ0;
            request.y0IG60 = 2;
            request.S4hBCT = 0x32;
            request.IKOzF = 0x01;
            dt.Add("SET_FUSION_ALIGN_VEC_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LlRweo;
            request.y0IG60 = 1;
            request.S4hBCT = 0x33;
            request.IKOzF = 0x01;
            dt.Add("SET_USER_AXIS_SIGN_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.QVKY3;
            request.y0IG60 = 2;
            request.S4hBCT = 0x34;
            request.IKOzF = 0x01;
            dt.Add("GET_USER_AXIS_SIGN_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LFluym0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x35;
            request.IKOzF = 0x01;
            dt.Add("GET_ACB_STREAM", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.OSeip0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x36;
            request.IKOzF = 0x01;
            dt.Add("READ_REGISTER_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LmZ8Tx0;
            request.y0IG60 = 2;
            request.S4hBCT = 0x37;
            request.IKOzF = 0x01;
            dt.Add("GET_INST_ERRORS_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LlRvBJ0;
            request.y0IG60 = 2;
            request.S4hBCT = 0x38;
            request.IKOzF = 0x01;
            dt.Add("GET_AMDEF_SETTINGS_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LyVUOE0;
            request.y0IG60 = 2;
            request.S4hBCT = 0x39;
            request.IKOzF = 0x01;
            dt.Add("ENABLE_DATA_STREAM_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.pTJag0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x3a;
            request.IKOzF = 0x01;
            dt.Add("GET_ORIENTATION_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.Labo50;
            request.y0IG60 = 1;
            request.S4hBCT = 0x3b;
            request.IKOzF = 0x01;
            dt.Add("SET_GYRO_FILTER_TYPE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LQpuZX;
            request.y0IG60 = 1;
            request.S4hBCT = 0x3c;
            request.IKOzF = 0x01;
            dt.Add("GET_GYRO_FILTER_TYPE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.ijDK20;
            request.y0IG60 = 1;
            request.S4hBCT = 0x3d;
            request.IKOzF = 0x01;
            dt.Add("SET_ACCELEROMETER_RANGE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.u5cqL;
            request.y0IG60 = 1;
            request.S4hBCT = 0x3e;
            request.IKOzF = 0x01;
            dt.Add("GET_ACCELEROMETER_RANGE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.Ln6psI0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x3f;
            request.IKOzF = 0x01;
            dt.Add("GET_TEMPERATURE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.STATUS_REQ;
            request.y0IG60 = 2;
            request.S4hBCT = 0x50;
            request.IKOzF = 0x01;
            dt.Add("STATUS_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.SajPTu0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x51;
            request.IKOzF = 0x01;
            dt.Add("SET_GYRO_FILTER", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.pjHOn0;
            request.y0IG60 = 2;
            request.S4hBCT = 0x52;
            request.IKOzF = 0x01;
            dt.Add("SET_TEST_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.Sokb5m;
            request.y0IG60 = 1;
            request.S4hBCT = 0x53;
            request.IKOzF = 0x01;
            dt.Add("SET_CORR_GYRO_VECTOR_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.g1zd0;
            request.y0IG60 = 1;
            request.S4hBCT = 0x54;
            request.IKOzF = 0x01;
            dt.Add("CLEAR_ERRORS_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LwaozJ0;
            request.y0IG60 = 4;
            request.S4hBCT = 0x55;
            request.IKOzF = 0x03;
            dt.Add("SET_IMU_TYPE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.Lw35870;
            request.y0IG60 = 2;
            request.S4hBCT = 0x56;
            request.IKOzF = 0x01;
            dt.Add("GET_CORR_GYRO_VECTOR_STREAM", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.L4lHtN0;
            request.y0IG60 = 79;
            request.S4hBCT = 0x57;
            request.IKOzF = 0x4E;
            dt.Add("SET_CORR_COEFF_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.FkDDt;
            request.y0IG60 = 2;
            request.S4hBCT = 0x58;
            request.IKOzF = 0x01;
            dt.Add("SET_INT_CBIT_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.DkF1L0;
            request.y0IG60 = 8;
            request.S4hBCT = 0x59;
            request.IKOzF = 0x07;
            dt.Add("SET_FUSION_ROUTINE_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LIcHGh0;
            request.y0IG60 = 2;
            request.S4hBCT = 0x5a;
            request.IKOzF = 0x01;
            dt.Add("SET_REF_VEC_ID_THRESH_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.JIcS7;
            request.y0IG60 = 3;
            request.S4hBCT = 0x5b;
            request.IKOzF = 0x02;
            dt.Add("SET_CENTRIPETAL_COEFF_REQ", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LuWGxp;
            request.y0IG60 = 2;
            request.S4hBCT = 0x5c;
            request.IKOzF = 0x01;
            dt.Add("GET_EULER_ANGLES_STREAM", request);

            request = new L9RAM40();
            request.Lf2Lc50 = ORLSK0.LkxORi0;
            request.y0IG60 = 2;
            request.S4hBCT = 0x5d;
            request.IKOzF = 0x01;
            dt.Add("SET_STREAMING_SLOTS_REQ", request);
        }

        /// <summary>
        /// Builds the reply table that LFyl0v0 uses to recognise frames and to know how many
        /// payload bytes to expect.
        /// </summary>
        private void LZW2eI0()
        {
            L3ioq5 response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.LZiltw0;
            response.S4hBCT = 0x00;
            response.IKOzF = 0x00;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.LGPG1W;
            response.S4hBCT = 0x8F;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.SLN7cP0;
            response.S4hBCT = 0x90;
            response.IKOzF = 0x1E;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.SKNmCT0;
            response.S4hBCT = 0x92;
            response.IKOzF = 0x08;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.TN532;
            response.S4hBCT = 0x93;
            response.IKOzF = 0x0D;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.iTyb40;
            response.S4hBCT = 0x97;
            response.IKOzF = 0x03;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.z36IV;
            response.S4hBCT = 0x99;
            response.IKOzF = 0x03;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.L4hQHO0;
            response.S4hBCT = 0x9B;
            response.IKOzF = 0x03;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.INZuV0;
            response.S4hBCT = 0x9D;
            response.IKOzF = 0x02;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.LnToLX0;
            response.S4hBCT = 0x9F;
            response.IKOzF = 0x05;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.IcQra;
            response.S4hBCT = 0xA1;
            response.IKOzF = 0x03;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.Ll1L72;
            response.S4hBCT = 0xA3;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.SgHpZ;
            response.S4hBCT = 0xA6;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.SwG6OI;
            response.S4hBCT = 0xAA;
            response.IKOzF = 0x0C;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.C035N;
            response.S4hBCT = 0xAB;
            response.IKOzF = 0x09;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.ShKrie0;
            response.S4hBCT = 0xAD;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.SU51hW;
            response.S4hBCT = 0xAF;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.Li8v7p0;
            response.S4hBCT = 0xB1;
            response.IKOzF = 0x04;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.LEIbB80;
            response.S4hBCT = 0xB3;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.uK9oB0;
            response.S4hBCT = 0xB6;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.dVmqm;
            response.S4hBCT = 0xB7;
            response.IKOzF = 0x18;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.LaRukd0;
            response.S4hBCT = 0xB8;
            response.IKOzF = 0x3C;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.iw1oe0;
            response.S4hBCT = 0xB9;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.u3hBQ0;
            response.S4hBCT = 0xBA;
            response.IKOzF = 0x05;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.mYorB;
            response.S4hBCT = 0xBB;
            response.IKOzF = 0x03;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.SSgJXl0;
            response.S4hBCT = 0xBC;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.LKgymQ;
            response.S4hBCT = 0xBD;
            response.IKOzF = 0x0C;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.Ly6rKk;
            response.S4hBCT = 0xBE;
            response.IKOzF = 0x0C;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.DFY9L0;
            response.S4hBCT = 0xD1;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.LchThu0;
            response.S4hBCT = 0xD3;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.StDyyd0;
            response.S4hBCT = 0xD6;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.ggQ6Y0;
            response.S4hBCT = 0xD8;
            response.IKOzF = 0x4E;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.i1dpM0;
            response.S4hBCT = 0xDA;
            response.IKOzF = 0x07;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.LjmXgj;
            response.S4hBCT = 0xDC;
            response.IKOzF = 0x20;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.Lewso40;
            response.S4hBCT = 0xDD;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.qzxtt0;
            response.S4hBCT = 0x80;
            response.IKOzF = 0x16;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.SGwZdk0;
            response.S4hBCT = 0x81;
            response.IKOzF = 0x0D;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.Lvs3hb0;
            response.S4hBCT = 0x82;
            response.IKOzF = 0x09;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.aq9kS;
            response.S4hBCT = 0x83;
            response.IKOzF = 0x07;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.eYhPB0;
            response.S4hBCT = 0x84;
            response.IKOzF = 0x09;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.OiwOs0;
            response.S4hBCT = 0x85;
            response.IKOzF = 0x06;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.LQ0p7j0;
            response.S4hBCT = 0x86;
            response.IKOzF = 0x0D;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.jm9rF;
            response.S4hBCT = 0x87;
            response.IKOzF = 0x05;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.ccAMp0;
            response.S4hBCT = 0x88;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.Lczbou;
            response.S4hBCT = 0x89;
            response.IKOzF = 0x01;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.cWyO60;
            response.S4hBCT = 0x8A;
            response.IKOzF = 0x1E;
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.LGSTRz0;
            response.S4hBCT = 0x8B;
            response.IKOzF = 0x16;
            // du is keyed by the reply id (S4hBCT), so each id may appear only once.
            // Dictionary.Add throws on a duplicate, which would fail the constructor. IKOzF is the
            // payload length between the id and the checksum.
            this.du.Add(Iwsgn.Ο.Е(response), response);
            response = new L3ioq5();
            response.Lf2Lc50 = LLuCFD0.Gbqv30;
            response.S4hBCT = 0x8C;
            response.IKOzF = 0x0C;
            this.du.Add(Iwsgn.Ο.Е(response), response);
        }

        /// <summary>
        /// Opens the port named in the settings at 115200 baud, 8 data bits, no parity and one stop
        /// bit. It returns true without doing anything when the port is already open, or when the
        /// name is empty or equals the default dl. It returns false only when opening throws, after
        /// showing a message box.
        /// </summary>
        public bool KB2xT()
        {
            if (Iwsgn.Ο.tl(Iwsgn.Ο.rv(this)))
            {
                return true;
            }
            if (Iwsgn.Ο.tm(Iwsgn.Ο.Е(Iwsgn.Ο.rw(this))) == 0 || Iwsgn.Ο.Е((object)Iwsgn.Ο.Е(Iwsgn.Ο.rw(this)), Iwsgn.Ο.Е()))
            {
                return true;
            }
            try
            {
                // The handlers are attached to this new instance only. Any earlier SerialPort
                // object in dm keeps its own handlers.
                this.dm = new SerialPort(Iwsgn.Ο.Е(Iwsgn.Ο.rw(this)), 115200, Parity.None, 8, StopBits.One);
                // A 512 KiB read buffer gives room for bursts of streamed frames while
                // DataReceived is busy parsing.
                Iwsgn.Ο.Е(Iwsgn.Ο.rv(this), 524288);
                Iwsgn.Ο.Е(Iwsgn.Ο.rv(this), new SerialDataReceivedEventHandler(this.ddyoH0));
                Iwsgn.Ο.Е(Iwsgn.Ο.rv(this), new SerialErrorReceivedEventHandler(this.LQUw8B0));
                Iwsgn.Ο.tn(Iwsgn.Ο.rv(this));
            }
            catch (Exception ex)
            {
                Iwsgn.Ο.Е(Iwsgn.Ο.Е("Invalid Comm Port: {0}\n{1} \n please make sure only the comm port used with your unit is listed, not those of other devices.", Iwsgn.Ο.Е(Iwsgn.Ο.rw(this)), Iwsgn.Ο.to(ex)), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Connect sequence: open the port, confirm the unit answers GET_ACC_REQ, then clear both
        /// the local receive stream and the port buffers. It stops at the first failing step.
        /// </summary>
        public bool LARkS10()
        {
            if (!Iwsgn.Ο.tp(this))
            {
                return false;
            }
            if (!Iwsgn.Ο.tq(this))
            {
                return false;
            }
            Iwsgn.Ο.tr(this);
            Iwsgn.Ο.ts(this);
            return true;
        }

        public void LBBjqY0()
        {
            if (!Iwsgn.Ο.tt(Iwsgn.Ο.rv(this)))
            {
                return;
            }
            Iwsgn.Ο.tu(Iwsgn.Ο.rv(this));
        }

        /// <summary>
        /// Sends RESTART and waits for the acknowledgement. The wait length comes from amOAM0
        /// instead of the usual L4WJnq.
        /// </summary>
        public bool S5le500()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["RESTART"]);
            Iwsgn.Ο.Е(this, request, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.tv(Iwsgn.Ο.rx(this)), false);
        }

        public void LYeE8g0()
        {
            this.Z8p9N = new System.IO.MemoryStream();
        }

        /// <summary>
        /// Pulls every complete, checksum-valid frame out of the receive stream Z8p9N and
        /// dispatches each one by its id. A frame is [header][id][length payload bytes][checksum],
        /// which is length + 3 bytes in total. The payload length comes from the du entry for that
        /// id, not from the wire. The loop stops when no header byte is left, or when the last
        /// frame found is still incomplete. Bytes after that point are kept so the next
        /// DataReceived call can finish the frame.
        /// </summary>
        public void LFyl0v0()
        {
            // ToArray returns a copy, so the zeroing done below only changes this local buffer and
            // never the stream.
            byte[] buffer = Iwsgn.Ο.tw(Iwsgn.Ο.ry(this));
            int start = Iwsgn.Ο.Е(this, buffer);
            while (start != -0x1)
            {
                // There is a header but no id byte yet, so wait for more data.
                if (buffer.Length <= start + 0x1)
                {
                    return;
                }
                byte id = buffer[start + 0x1];
                // An unknown id means this 154 byte was payload or noise rather than a frame
                // start. Zeroing it makes dw skip it and find the next candidate.
                if (!this.du.ContainsKey(id))
                {
                    buffer[start] = 0x00;
                    start = Iwsgn.Ο.xd(this, buffer);
                }
                else
                {
                    // This is the payload length for this id from the response table. The checksum
                    // sits at start + length + 2.
                    int length = (int)Iwsgn.Ο.ux(this.du[id]);
                    // The frame is not complete yet, so return and keep the buffered bytes.
                    // Example: for a payload length of 1 starting at index 0, the checksum is at
                    // index 3, so at least 4 bytes must be buffered.
                    if (start + length + 0x2 >= buffer.Length)
                    {
                        return;
                    }
                    // The checksum is seeded with the header, then XORed over the id and the
                    // payload. It matches how lyUCW0 builds outgoing frames.
                    byte checksum = Iwsgn.Ο.rz(this);
                    for (int i = start + 0x1; i < start + length + 0x2; i++)
                    {
                        checksum ^= buffer[i];
                    }
                    if (buffer[start + length + 0x2] != checksum)
                    {
                        // On a bad checksum this header is treated as false and the scan moves to
                        // the next 154 byte.
                        buffer[start] = 0x00;
                        start = Iwsgn.Ο.xe(this, buffer);
                        // If no candidate header remains, the whole buffer is dropped. Without a
                        // header none of it can ever start a frame.
                        if (start == -0x1)
                        {
                            this.Z8p9N = new System.IO.MemoryStream();
                            return;
                        }
                    }
                    else
                    {
                        // Copies the full frame, header and checksum included, so the decoders
                        // index the payload from offset 2 (after header and id).
                        byte[] packet = new byte[length + 0x3];
                        for (int j = start; j <= start + length + 0x2; j++)
                        {
                            packet[j - start] = buffer[j];
                        }
                        switch (Iwsgn.Ο.uy(du[id]))
                        {
                            // This reply reports success with a zero status byte. The Lewso40
                            // reply below uses the opposite polarity, where zero means failure.
                            case LLuCFD0.LGPG1W:
                            {
                                if (packet[0x2] == 0x00)
                                {
                                    this.dp = LefaAn0.lWfPv0;
                                }
                                else
                                {
                                    this.dp = LefaAn0.Failed;
                                }
                                break;
                            }
                            // These replies carry raw payload that is copied into QqO2I0 for a
                            // waiting synchronous caller; see Lc1SYw0.
                            case LLuCFD0.uK9oB0:
                            case LLuCFD0.dVmqm:
                            case LLuCFD0.LaRukd0:
                            case LLuCFD0.u3hBQ0:
                            {
                                Iwsgn.Ο.Е(this, packet, (int)Iwsgn.Ο.ux(this.du[id]));
                                break;
                            }
                            // This only raises the flag. LDXEq0 clears it before enabling a
                            // stream.
                            case LLuCFD0.iw1oe0:
                            {
                                this.LXv3i20 = true;
                                break;
                            }
                            case LLuCFD0.LjmXgj:
                            {
                                Iwsgn.Ο.xt(this, packet, (int)Iwsgn.Ο.ux(this.du[id]));
                                break;
                            }
                            case LLuCFD0.Lewso40:
                            {
                                if (packet[0x2] == 0x00)
                                {
                                    this.dp = LefaAn0.Failed;
                                }
                                else
                                {
                                    this.dp = LefaAn0.lWfPv0;
                                }
                                break;
                            }
                            case LLuCFD0.qzxtt0:
                            {
                                Iwsgn.Ο.xf(this, packet);
                                break;
                            }
                            case LLuCFD0.SGwZdk0:
                            {
                                Iwsgn.Ο.xg(this, packet);
                                break;
                            }
                            case LLuCFD0.Lvs3hb0:
                            {
                                Iwsgn.Ο.xh(this, packet);
                                break;
                            }
                            case LLuCFD0.aq9kS:
                            {
                                Iwsgn.Ο.xi(this, packet);
                                break;
                            }
                            case LLuCFD0.eYhPB0:
                            {
                                Iwsgn.Ο.xj(this, packet);
                                break;
                            }
                            case LLuCFD0.OiwOs0:
                            {
                                Iwsgn.Ο.xk(this, packet);
                                break;
                            }
                            case LLuCFD0.LQ0p7j0:
                            {
                                Iwsgn.Ο.xl(this, packet);
                                break;
                            }
                            case LLuCFD0.jm9rF:
                            {
                                Iwsgn.Ο.xm(this, packet);
                                break;
                            }
                            case LLuCFD0.ccAMp0:
                            {
                                Iwsgn.Ο.xn(this, packet);
                                break;
                            }
                            case LLuCFD0.Lczbou:
                            {
                                Iwsgn.Ο.xo(this, packet);
                                break;
                            }
                            case LLuCFD0.cWyO60:
                            {
                                Iwsgn.Ο.xp(this, packet);
                                break;
                            }
                            case LLuCFD0.LGSTRz0:
                            {
                                Iwsgn.Ο.xq(this, packet);
                                break;
                            }
                            case LLuCFD0.Gbqv30:
                            {
                                Iwsgn.Ο.xr(this, packet);
                                break;
                            }
                        }
                        // Rebuilds the stream from the bytes after the consumed frame, so leftover
                        // data survives. Then the scan restarts on the shortened buffer.
                        this.Z8p9N = new System.IO.MemoryStream();
                        Iwsgn.Ο.Е(Iwsgn.Ο.sa(this), buffer, start + length + 0x3, buffer.Length - (start + length + 0x3));
                        buffer = Iwsgn.Ο.tx(Iwsgn.Ο.sb(this));
                        start = Iwsgn.Ο.xs(this, buffer);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the index of the first header byte (lWmQP) in w, or -1 if there is none. It
        /// scans from index 0 every time, which is why rejected headers are zeroed first.
        /// </summary>
        private int dw(byte[] w)
        {
            for (int i = 0x0; i < w.Length; i++)
            {
                if (w[i] == Iwsgn.Ο.sc(this))
                {
                    return i;
                }
            }
            return -0x1;
        }

        /// <summary>
        /// Copies x payload bytes (from frame offset 2) into QqO2I0. This happens only while dr is
        /// set, meaning a caller is waiting for this reply. Clearing dr marks the reply as
        /// delivered. A reply that arrives when nobody is waiting is dropped.
        /// </summary>
        private void Lc1SYw0(byte[] w, int x)
        {
            if (Iwsgn.Ο.sd(this))
            {
                for (int i = 0x0; i < x; i++)
                {
                    this.QqO2I0[i] = w[i + 0x2];
                }
                this.dr = false;
            }
        }

        /// <summary>
        /// Decodes six 24-bit little-endian signed values that follow the 32-bit timestamp at
        /// offset 2. Value i takes bytes 6 + 3i to 8 + 3i.
        /// </summary>
        private void Yye5u(byte[] w)
        {
            int timestamp = BitConverter.ToInt32(w, 0x2);
            int[] values = new int[6];
            for (int i = 0x0; i < 6; i++)
            {
                byte[] raw = new byte[4];
                for (int j = 0x0; j < 3; j++)
                {
                    raw[j] = w[6 + i * 3 + j];
                }
                // Sign-extends from 24 to 32 bits. If the top bit of the high byte is set, the
                // fourth byte is filled with 0xFF. Example: 00 00 80 gives -8388608, and FF FF FF
                // gives -1.
                if ((raw[2] & 128) != 0)
                {
                    raw[3] = byte.MaxValue;
                }
                values[i] = BitConverter.ToInt32(raw, 0x0);
            }
            Iwsgn.Ο.Е(this.LB5pma0, LLuCFD0.qzxtt0, timestamp, values);
            if (Iwsgn.Ο.rx(this) != null)
            {
                Iwsgn.Ο.ty(Iwsgn.Ο.rx(this));
            }
        }

        /// <summary>
        /// Decodes a frame with four 16-bit signed values at offsets 6 to 13, followed by six
        /// 24-bit signed values at offsets 14 to 31. All of them go into values[0..9].
        /// </summary>
        private void T5Rlu(byte[] w)
        {
            int timestamp = BitConverter.ToInt32(w, 0x2);
            int[] values = new int[10];
            for (int i = 0x0; i < 4; i++)
            {
                byte[] raw = new byte[4];
                for (int j = 0x0; j < 2; j++)
                {
                    raw[j] = w[6 + i * 2 + j];
                }
                // Sign-extends from 16 to 32 bits. Example: bytes 00 80 give -32768.
                if ((raw[1] & 128) != 0)
                {
                    raw[2] = byte.MaxValue;
                    raw[3] = byte.MaxValue;
                }
                values[i] = BitConverter.ToInt32(raw, 0x0);
            }
            for (int k = 0x0; k < 6; k++)
            {
                byte[] raw = new byte[4];
                for (int l = 0x0; l < 3; l++)
                {
                    raw[l] = w[14 + k * 3 + l];
                }
                if ((raw[2] & 128) != 0)
                {
                    raw[3] = byte.MaxValue;
                }
                values[k + 4] = BitConverter.ToInt32(raw, 0x0);
            }
            // The first four values are scaled by 1/10000 and written to one of two field groups
            // in dk, depending on dq. Example: a raw value of 5000 becomes 0.5f.
            if (this.dq == 1)
            {
                this.dk.L9rUL70 = (float)values[0] / 10000f;
                this.dk.L9rULI0 = (float)values[1] / 10000f;
                this.dk.L9rULR0 = (float)values[2] / 10000f;
                this.dk.L9rULg0 = (float)values[3] / 10000f;
            }
            else
            {
                this.dk.rh9ni = (float)values[0] / 10000f;
                this.dk.rh9nr = (float)values[1] / 10000f;
                this.dk.rh9nH = (float)values[2] / 10000f;
                this.dk.rh9ns = (float)values[3] / 10000f;
            }
            // The log line is written while holding dk.LMlTWt, so it reads a consistent set of dk
            // fields. Logging happens only when dq is 1.
            bool lockTaken = false;
            object sync = null;
            try
            {
                Iwsgn.Ο.Е(sync = this.dk.LMlTWt, ref lockTaken);
                if (this.dq == 1)
                {
                    Iwsgn.Ο.vn(this, timestamp);
                }
            }
            finally
            {
                // Exit only if Enter actually took the lock. Monitor.Enter(obj, ref bool) sets
                // lockTaken even when it throws after acquiring.
                if (lockTaken)
                {
                    Iwsgn.Ο.tz(sync);
                }
            }
        }

        /// <summary>
        /// Opens (or reopens) the log file w in append mode with ASCII encoding. Any previous
        /// writer is closed first. If the open fails, dv is left null and the method returns false.
        /// </summary>
        public bool SSz3s70(string w)
        {
            if (this.dv != null)
            {
                Iwsgn.Ο.ua(this.dv);
            }
            try
            {
                this.dv = new System.IO.StreamWriter(w, true, Iwsgn.Ο.vd());
            }
            catch (Exception)
            {
                this.dv = null;
                return false;
            }
            return true;
        }

        public void LhyImo0()
        {
            if (this.dv != null)
            {
                Iwsgn.Ο.ub(this.dv);
                this.dv = null;
            }
        }

        /// <summary>
        /// Writes one space-separated log line: the timestamp w, then nine readings from dk.
        /// Negative-capable columns use a leading space for positives so the columns stay aligned.
        /// Any write error, including dv being null, is swallowed and reported only through the
        /// false return.
        /// </summary>
        private bool SG29tf0(int w)
        {
            try
            {
                Iwsgn.Ο.vl(Iwsgn.Ο.sv(this), Iwsgn.Ο.Е("{0} {1:0.############} {2: 0.############;-0.############} {3: 0.############;-0.############} {4: 0.############;-0.############} {5:0.############} {6:0.############} {7: 0.############;-0.############} {8:0.############} {9:0.############}\t#[337:0.############:0.############:0.############]", new object[]
                {
                    w,
                    Iwsgn.Ο.yx(Iwsgn.Ο.sw(this)),
                    Iwsgn.Ο.yy(Iwsgn.Ο.sx(this)),
                    Iwsgn.Ο.yz(Iwsgn.Ο.sy(this)),
                    Iwsgn.Ο.za(Iwsgn.Ο.sz(this)),
                    Iwsgn.Ο.zb(Iwsgn.Ο.ta(this)),
                    Iwsgn.Ο.zc(Iwsgn.Ο.tb(this)),
                    Iwsgn.Ο.zd(Iwsgn.Ο.tc(this)),
                    Iwsgn.Ο.ze(Iwsgn.Ο.td(this)),
                    Iwsgn.Ο.yx(Iwsgn.Ο.te(this)),
                    Iwsgn.Ο.zf(Iwsgn.Ο.tf(this))
                }));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Three 24-bit signed values at offsets 6 to 14, decoded like Yye5u.
        /// </summary>
        private void dx(byte[] w)
        {
            int timestamp = BitConverter.ToInt32(w, 0x2);
            int[] values = new int[3];
            for (int i = 0x0; i < 3; i++)
            {
                byte[] raw = new byte[4];
                for (int j = 0x0; j < 3; j++)
                {
                    raw[j] = w[6 + i * 3 + j];
                }
                if ((raw[2] & 128) != 0)
                {
                    raw[3] = byte.MaxValue;
                }
                values[i] = BitConverter.ToInt32(raw, 0x0);
            }
            Iwsgn.Ο.Е(this.LB5pma0, LLuCFD0.SGwZdk0, timestamp, values);
            if (Iwsgn.Ο.rx(this) != null)
            {
                Iwsgn.Ο.ty(Iwsgn.Ο.rx(this));
            }
        }

        /// <summary>
        /// One 24-bit signed value at offsets 6 to 8, then a 16-bit signed value at offset 9.
        /// </summary>
        private void SSdO700(byte[] w)
        {
            int timestamp = BitConverter.ToInt32(w, 0x2);
            int[] values = new int[2];
            byte[] raw = new byte[4];
            for (int i = 0x0; i < 3; i++)
            {
                raw[i] = w[6 + i];
            }
            if ((raw[2] & 128) != 0)
            {
                raw[3] = byte.MaxValue;
            }
            values[0x0] = BitConverter.ToInt32(raw, 0x0);
            values[1] = (int)BitConverter.ToInt16(w, 9);
            Iwsgn.Ο.Е(this.LB5pma0, LLuCFD0.Lvs3hb0, timestamp, values);
            if (Iwsgn.Ο.rx(this) != null)
            {
                Iwsgn.Ο.ty(Iwsgn.Ο.rx(this));
            }
        }

        /// <summary>
        /// One 16-bit signed value at offset 6 and one unsigned byte at offset 8.
        /// </summary>
        private void Z0C1J(byte[] w)
        {
            int timestamp = BitConverter.ToInt32(w, 0x2);
            int[] values = new int[2];
            values[0] = (int)BitConverter.ToInt16(w, 6);
            values[1] = (int)w[8];
            Iwsgn.Ο.Е(this.LB5pma0, LLuCFD0.aq9kS, timestamp, values);
            if (Iwsgn.Ο.rx(this) != null)
            {
                Iwsgn.Ο.ty(Iwsgn.Ο.rx(this));
            }
        }

        /// <summary>
        /// The low four bits of byte 6 become values[0..3], least significant bit first. Example:
        /// 0x05 gives 1, 0, 1, 0. Two 16-bit signed values at offsets 7 and 9 go to values[4] and
        /// values[5].
        /// </summary>
        private void SxnsRi(byte[] w)
        {
            int timestamp = BitConverter.ToInt32(w, 0x2);
            int[] values = new int[6];
            byte bits = w[6];
            for (int i = 0x0; i < 4; i++)
            {
                values[i] = (int)(bits & 1);
                bits /= 2;
            }
            // j steps by 2 to follow the byte offset, so j / 2 + 4 lands on indices 4 and 5.
            for (int j = 0x0; j < 4; j += 0x2)
            {
                values[j / 2 + 4] = (int)BitConverter.ToInt16(w, 7 + j);
            }
            Iwsgn.Ο.Е(this.LB5pma0, LLuCFD0.eYhPB0, timestamp, values);
            if (Iwsgn.Ο.rx(this) != null)
            {
                Iwsgn.Ο.ty(Iwsgn.Ο.rx(this));
            }
        }

        /// <summary>
        /// The low four bits of byte 6 are unpacked as in SxnsRi, followed by one unsigned byte at
        /// offset 7.
        /// </summary>
        private void LdeDRV0(byte[] w)
        {
            int timestamp = BitConverter.ToInt32(w, 0x2);
            int[] values = new int[5];
            byte bits = w[6];
            for (int i = 0x0; i < 4; i++)
            {
                values[i] = (int)(bits & 1);
                bits /= 2;
            }
            values[0x4] = (int)w[7];
            Iwsgn.Ο.Е(this.LB5pma0, LLuCFD0.OiwOs0, timestamp, values);
            if (Iwsgn.Ο.rx(this) != null)
            {
                Iwsgn.Ο.ty(Iwsgn.Ο.rx(this));
            }
        }

        /// <summary>
        /// One byte at offset 6 followed by eight bytes at offsets 7 to 14, all unsigned.
        /// </summary>
        private void d2alx(byte[] w)
        {
            int timestamp = BitConverter.ToInt32(w, 0x2);
            int[] values = new int[9];
            values[0] = (int)w[6];
            for (int i = 0x0; i < 8; i++)
            {
                values[1 + i] = (int)w[7 + i];
            }
            Iwsgn.Ο.Е(this.LB5pma0, LLuCFD0.LQ0p7j0, timestamp, values);
            if (Iwsgn.Ο.rx(this) != null)
            {
                Iwsgn.Ο.ty(Iwsgn.Ο.rx(this));
            }
        }

        /// <summary>
        /// One byte at offset 6 followed by sixteen bytes at offsets 7 to 22, all unsigned.
        /// </summary>
        private void i6WP1(byte[] w)
        {
            int timestamp = BitConverter.ToInt32(w, 0x2);
            int[] values = new int[17];
            values[0x0] = (int)w[6];
            for (int i = 0x0; i < 16; i++)
            {
                values[1 + i] = (int)w[7 + i];
            }
            Iwsgn.Ο.Е(this.LB5pma0, LLuCFD0.LGSTRz0, timestamp, values);
            if (Iwsgn.Ο.rx(this) != null)
            {
                Iwsgn.Ο.ty(Iwsgn.Ο.rx(this));
            }
        }

        /// <summary>
        /// Four 16-bit signed values at offsets 6 to 13, sign-extended the same way as in T5Rlu.
        /// </summary>
        private void SXT6bG0(byte[] w)
        {
            int timestamp = BitConverter.ToInt32(w, 0x2);
            int[] values = new int[4];
            for (int i = 0x0; i < 4; i++)
            {
                byte[] raw = new byte[4];
                for (int j = 0x0; j < 2; j++)
                {
                    raw[j] = w[6 + i * 2 + j];
                }
                if ((raw[1] & 128) != 0)
                {
                    raw[2] = byte.MaxValue;
                    raw[3] = byte.MaxValue;
                }
                values[i] = BitConverter.ToInt32(raw, 0x0);
            }
            Iwsgn.Ο.Е(this.LB5pma0, LLuCFD0.Gbqv30, timestamp, values);
            if (Iwsgn.Ο.rx(this) != null)
            {
                Iwsgn.Ο.ty(Iwsgn.Ο.rx(this));
            }
        }

        private void Soq2Q5(byte[] w)
        {
            int timestamp = BitConverter.ToInt32(w, 0x2);
            int[] values = new int[1];
            values[0x0] = (int)w[6];
            Iwsgn.Ο.Е(this.LB5pma0, LLuCFD0.jm9rF, timestamp, values);
            if (Iwsgn.Ο.rx(this) != null)
            {
                Iwsgn.Ο.ty(Iwsgn.Ο.rx(this));
            }
        }

        private void uUUWD0(byte[] w)
        {
        }

        /// <summary>
        /// The single status byte sits at offset 2, right after the id.
        /// </summary>
        private void Lc7FCd(byte[] w)
        {
            int value = (int)w[0x2];
            if (Iwsgn.Ο.rx(this) != null)
            {
                Iwsgn.Ο.Е(this.SvH6sM0, this.LV1Q2X, value);
            }
        }

        public bool Lln2A80()
        {
            return Iwsgn.Ο.uc(Iwsgn.Ο.rv(this));
        }

        /// <summary>
        /// Clears both port buffers. Failures are ignored because this also runs before sends on a
        /// port that may be closed.
        /// </summary>
        public void LmyTY0()
        {
            if (Iwsgn.Ο.rv(this) != null)
            {
                try
                {
                    Iwsgn.Ο.ud(Iwsgn.Ο.rv(this));
                    Iwsgn.Ο.ue(Iwsgn.Ο.rv(this));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes x bytes if the port is open. It returns false only for a closed port. A write
        /// exception shows a message box and still returns true.
        /// </summary>
        public bool dy(byte[] w, int x)
        {
            if (!Iwsgn.Ο.uf(Iwsgn.Ο.rv(this)))
            {
                return false;
            }
            try
            {
                Iwsgn.Ο.xw(Iwsgn.Ο.rv(this), w, 0, x);
            }
            catch (Exception ex)
            {
                Iwsgn.Ο.vt(Iwsgn.Ο.vp("Invalid Comm Port: {0}\n{1} \n please make sure only the comm port used with your unit is listed, not those of other devices.", Iwsgn.Ο.Е(Iwsgn.Ο.rw(this)), Iwsgn.Ο.ug(ex)), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return true;
        }

        /// <summary>
        /// Sends GET_ACC_REQ and, if it is not answered, waits 750 ms (0x2EE) and tries once more.
        /// The 100 ms sleep after each attempt happens whether or not it succeeded.
        /// </summary>
        public bool nvFPJ0()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["GET_ACC_REQ"]);
            Iwsgn.Ο.vx(this, request, true);
            this.dn = true;
            bool answered = Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
            Iwsgn.Ο.zh(100);
            if (answered)
            {
                return true;
            }
            Iwsgn.Ο.zi(0x2EE);
            Iwsgn.Ο.vy(this, request, true);
            this.dn = true;
            answered = Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
            Iwsgn.Ο.zj(100);
            return answered;
        }

        public bool SqdZyZ()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["GET_TEMPERATURE_REQ"]);
            Iwsgn.Ο.vz(this, request, true);
            this.dn = true;
            bool answered = Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
            Iwsgn.Ο.zk(100);
            return answered;
        }

        /// <summary>
        /// Arguments above 20 (0x14) are refused locally and never sent.
        /// </summary>
        public bool LZwckZ0(byte w)
        {
            if (w > 0x14)
            {
                return false;
            }
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["STATUS_REQ"]);
            request[0x1] = w;
            Iwsgn.Ο.wa(this, request, true);
            this.dn = true;
            bool answered = Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
            Iwsgn.Ο.zl(100);
            return answered;
        }

        public bool hR6mr()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["SET_TEST_REQ"]);
            if (Iwsgn.Ο.uz(Iwsgn.Ο.rw(this)))
            {
                request[0x1] = 0x01;
            }
            else
            {
                request[0x1] = 0x00;
            }
            Iwsgn.Ο.wb(this, request, true);
            this.dn = true;
            bool answered = Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
            Iwsgn.Ο.zm(100);
            return answered;
        }

        public bool T2XKY0()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["CLEAR_ERRORS_REQ"]);
            Iwsgn.Ο.wc(this, request, true);
            this.dn = true;
            bool answered = Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
            Iwsgn.Ο.zn(100);
            return answered;
        }

        /// <summary>
        /// The request length comes from the table entry (2 here), so only index 1 is filled.
        /// </summary>
        public bool LgKFlh()
        {
            string text = "SET_BAUD_RATE_REQ";
            byte[] array = new byte[Iwsgn.Ο.vw(this.dt[text])];
            array[0x0] = Iwsgn.Ο.Е(this.dt[text]);
            if ((int)Iwsgn.Ο.va(Iwsgn.Ο.rw(this)) == 0x00)
            {
                array[0x1] = 0x00;
            }
            else
            {
                array[0x1] = 0x01;
            }
            Iwsgn.Ο.wg(this, array, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        /// <summary>
        /// Sends SET_IMU_TYPE_REQ when the first flag of j.Е is set, and SET_BLD_REQ otherwise. For
        /// SET_BLD_REQ, three zero bytes are sent unless one of the two enable flags is set.
        /// </summary>
        public bool Swppg3()
        {
            byte[] array;
            if (Iwsgn.Ο.Е(LevyFf0.j.Е(Iwsgn.Ο.rw(this))))
            {
                string text = "SET_IMU_TYPE_REQ";
                array = new byte[Iwsgn.Ο.vw(this.dt[text])];
                array[0x0] = Iwsgn.Ο.Е(this.dt[text]);
                array[0x1] = (byte)Iwsgn.Ο.zw(LevyFf0.j.Е(Iwsgn.Ο.rw(this)));
                array[0x2] = (byte)Iwsgn.Ο.zx(LevyFf0.j.Е(Iwsgn.Ο.rw(this)));
                array[0x3] = (byte)Iwsgn.Ο.zy(LevyFf0.j.Е(Iwsgn.Ο.rw(this)));
            }
            else
            {
                string text2 = "SET_BLD_REQ";
                array = new byte[Iwsgn.Ο.vw(this.dt[text2])];
                array[0x0] = Iwsgn.Ο.Е(this.dt[text2]);
                if (!Iwsgn.Ο.zz(LevyFf0.j.Е(Iwsgn.Ο.rw(this))) && !Iwsgn.Ο.aaa(LevyFf0.j.Е(Iwsgn.Ο.rw(this))))
                {
                    array[0x1] = 0x00;
                    array[0x2] = 0x00;
                    array[0x3] = 0x00;
                }
                else
                {
                    array[0x1] = (byte)Iwsgn.Ο.zw(LevyFf0.j.Е(Iwsgn.Ο.rw(this)));
                    array[0x2] = (byte)Iwsgn.Ο.zx(LevyFf0.j.Е(Iwsgn.Ο.rw(this)));
                    array[0x3] = (byte)Iwsgn.Ο.zy(LevyFf0.j.Е(Iwsgn.Ο.rw(this)));
                }
            }
            Iwsgn.Ο.wh(this, array, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        public bool dBN3D()
        {
            string text = "SET_USER_ZERO_REQ";
            byte[] array = new byte[Iwsgn.Ο.vw(this.dt[text])];
            array[0x0] = Iwsgn.Ο.Е(this.dt[text]);
            if (!Iwsgn.Ο.Е(LevyFf0.j.qd(Iwsgn.Ο.rw(this))) && !Iwsgn.Ο.aad(LevyFf0.j.qd(Iwsgn.Ο.rw(this))))
            {
                array[0x1] = 0x00;
                array[0x2] = 0x00;
                array[0x3] = 0x00;
            }
            else
            {
                array[0x1] = (byte)Iwsgn.Ο.aae(LevyFf0.j.qd(Iwsgn.Ο.rw(this)));
                array[0x2] = (byte)Iwsgn.Ο.aaf(LevyFf0.j.qd(Iwsgn.Ο.rw(this)));
                array[0x3] = (byte)Iwsgn.Ο.aag(LevyFf0.j.qd(Iwsgn.Ο.rw(this)));
            }
            Iwsgn.Ο.wi(this, array, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        public bool LOP6P5()
        {
            string text = "SET_AXIS_ORIENT_VEC_CMD_REQ";
            byte[] array = new byte[Iwsgn.Ο.vw(this.dt[text])];
            array[0x0] = Iwsgn.Ο.Е(this.dt[text]);
            if (!Iwsgn.Ο.Е(LevyFf0.j.qe(Iwsgn.Ο.rw(this))) && !Iwsgn.Ο.aad(LevyFf0.j.qe(Iwsgn.Ο.rw(this))))
            {
                array[0x1] = 0x00;
                array[0x2] = 0x00;
                array[0x3] = 0x00;
            }
            else
            {
                array[0x1] = (byte)Iwsgn.Ο.aae(LevyFf0.j.qe(Iwsgn.Ο.rw(this)));
                array[0x2] = (byte)Iwsgn.Ο.aaf(LevyFf0.j.qe(Iwsgn.Ο.rw(this)));
                array[0x3] = (byte)Iwsgn.Ο.aag(LevyFf0.j.qe(Iwsgn.Ο.rw(this)));
            }
            Iwsgn.Ο.wj(this, array, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        public bool L4Pv1c0()
        {
            string text = "SET_SERIAL_NUMBER_CMD_REQ";
            byte[] array = new byte[Iwsgn.Ο.vw(this.dt[text])];
            array[0x0] = Iwsgn.Ο.Е(this.dt[text]);
            if (Iwsgn.Ο.Е(LevyFf0.j.qf(Iwsgn.Ο.rw(this))))
            {
                array[0x1] = 0x01;
            }
            else
            {
                array[0x1] = 0x00;
            }
            if (Iwsgn.Ο.aah(LevyFf0.j.qf(Iwsgn.Ο.rw(this))))
            {
                array[0x2] = 0x01;
            }
            else
            {
                array[0x2] = 0x00;
            }
            Iwsgn.Ο.wk(this, array, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        public bool LbJYWQ0()
        {
            string text = "SET_FUSION_ROUTINE_REQ";
            byte[] array = new byte[Iwsgn.Ο.vw(this.dt[text])];
            array[0x0] = Iwsgn.Ο.Е(this.dt[text]);
            if (!Iwsgn.Ο.Е(LevyFf0.j.qg(Iwsgn.Ο.rw(this))) && !Iwsgn.Ο.aai(LevyFf0.j.qg(Iwsgn.Ο.rw(this))))
            {
                array[0x1] = 0x00;
                array[0x2] = 0x00;
                array[0x3] = 0x00;
            }
            else
            {
                array[0x1] = (byte)Iwsgn.Ο.aaj(LevyFf0.j.qg(Iwsgn.Ο.rw(this)));
                array[0x2] = (byte)Iwsgn.Ο.aak(LevyFf0.j.qg(Iwsgn.Ο.rw(this)));
                array[0x3] = (byte)Iwsgn.Ο.aal(LevyFf0.j.qg(Iwsgn.Ο.rw(this)));
            }
            // Fills request bytes 4 to 7 from the four slot selections. Codes are not contiguous
            // (5, 7, 9, 10 and 11 are never produced). Any unlisted value is sent as 0.
            for (int i = 0x0; i < 0x4; i++)
            {
                LVDPVB slot = LwAef50.Ђ.Е(LevyFf0.j.qg(Iwsgn.Ο.rw(this)))[i];
                switch (slot)
                {
                    case LVDPVB.SY9byi0:
                    {
                        array[i + 0x4] = 0x00;
                        break;
                    }
                    case LVDPVB.SGScwb:
                    {
                        array[i + 0x4] = 0x01;
                        break;
                    }
                    case LVDPVB.SGScwv:
                    {
                        array[i + 0x4] = 0x02;
                        break;
                    }
                    case LVDPVB.SGScwK:
                    {
                        array[i + 0x4] = 0x03;
                        break;
                    }
                    case LVDPVB.SGScwG:
                    {
                        array[i + 0x4] = 0x04;
                        break;
                    }
                    case LVDPVB.SGScwt:
                    {
                        array[i + 0x4] = 0x06;
                        break;
                    }
                    case LVDPVB.SGScwX:
                    {
                        array[i + 0x4] = 0x08;
                        break;
                    }
                    case LVDPVB.dHBzi0:
                    {
                        array[i + 0x4] = 0x0C;
                        break;
                    }
                    default:
                    {
                        array[i + 0x4] = 0x00;
                        break;
                    }
                }
            }
            Iwsgn.Ο.wl(this, array, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        public bool LOCQ03()
        {
            string text = "SET_STREAMING_SLOTS_REQ";
            // The table length for this request is 2, so a single zero argument is sent.
            byte[] array = new byte[Iwsgn.Ο.vw(this.dt[text])];
            array[0x0] = Iwsgn.Ο.Е(this.dt[text]);
            array[0x1] = 0x00;
            Iwsgn.Ο.wm(this, array, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        public bool WIcVK0()
        {
            string text = "GET_STREAMING_SLOTS_REQ";
            byte[] array = new byte[Iwsgn.Ο.vw(this.dt[text])];
            array[0x0] = Iwsgn.Ο.Е(this.dt[text]);
            if (!Iwsgn.Ο.Е(LevyFf0.j.qh(Iwsgn.Ο.rw(this))) && !Iwsgn.Ο.aam(LevyFf0.j.qh(Iwsgn.Ο.rw(this))))
            {
                array[0x1] = 0x00;
                array[0x2] = 0x00;
                array[0x3] = 0x00;
            }
            else
            {
                array[0x1] = (byte)Iwsgn.Ο.aan(LevyFf0.j.qh(Iwsgn.Ο.rw(this)));
                array[0x2] = (byte)Iwsgn.Ο.aao(LevyFf0.j.qh(Iwsgn.Ο.rw(this)));
                array[0x3] = (byte)Iwsgn.Ο.aap(LevyFf0.j.qh(Iwsgn.Ο.rw(this)));
            }
            if (Iwsgn.Ο.aaq(LevyFf0.j.qh(Iwsgn.Ο.rw(this))))
            {
                array[0x4] = 0x01;
            }
            else
            {
                array[0x4] = 0x00;
            }
            if (Iwsgn.Ο.aar(LevyFf0.j.qh(Iwsgn.Ο.rw(this))))
            {
                array[0x5] = 0x01;
            }
            else
            {
                array[0x5] = 0x00;
            }
            Iwsgn.Ο.wn(this, array, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        public bool LW57mw0()
        {
            string text = "SET_AXIS_MAP_DIR_REQ";
            byte[] array = new byte[Iwsgn.Ο.vw(this.dt[text])];
            array[0x0] = Iwsgn.Ο.Е(this.dt[text]);
            if (!Iwsgn.Ο.Е(LevyFf0.j.qe(Iwsgn.Ο.rw(this))) && !Iwsgn.Ο.aad(LevyFf0.j.qe(Iwsgn.Ο.rw(this))))
            {
                array[0x1] = 0x00;
            }
            else
            {
                array[0x1] = (byte)Iwsgn.Ο.Е(LevyFf0.j.qi(Iwsgn.Ο.rw(this)));
            }
            if (Iwsgn.Ο.aat(LevyFf0.j.qi(Iwsgn.Ο.rw(this))))
            {
                array[0x2] = 0x01;
            }
            else
            {
                array[0x2] = 0x00;
            }
            if (Iwsgn.Ο.aau(LevyFf0.j.qi(Iwsgn.Ο.rw(this))))
            {
                array[0x3] = 0x01;
            }
            else
            {
                array[0x3] = 0x00;
            }
            Iwsgn.Ο.wo(this, array, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        /// <summary>
        /// Two steps. The alignment request is sent only if the filter request was acknowledged. An
        /// enum value not listed in either switch leaves its argument byte at 0.
        /// </summary>
        public bool lmAm4()
        {
            byte[] filterRequest = new byte[0x2];
            filterRequest[0x0] = Iwsgn.Ο.Е(this.dt["SET_GYRO_PFILTER_REQ"]);
            fMPf0 fMPf = Iwsgn.Ο.aab(LevyFf0.j.Е(Iwsgn.Ο.rw(this)));
            switch (fMPf)
            {
                case fMPf0.LfPYam:
                {
                    filterRequest[0x1] = 0x00;
                    break;
                }
                case fMPf0.LfPYa1:
                {
                    filterRequest[0x1] = 0x01;
                    break;
                }
                case fMPf0.LfPYaI:
                {
                    filterRequest[0x1] = 0x02;
                    break;
                }
                case fMPf0.LVI4Qt0:
                {
                    filterRequest[0x1] = 0x03;
                    break;
                }
            }
            Iwsgn.Ο.wp(this, filterRequest, true);
            this.dn = true;
            if (!Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false))
            {
                return false;
            }
            byte[] alignmentRequest = new byte[0x2];
            alignmentRequest[0x0] = Iwsgn.Ο.Е(this.dt["SET_FUSION_ALIGNMENT_REQ"]);
            switch (Iwsgn.Ο.aac(LevyFf0.j.Е(Iwsgn.Ο.rw(this))))
            {
                case VLdwP.Fydkp:
                {
                    alignmentRequest[0x1] = 0x00;
                    break;
                }
                case VLdwP.Lo3AJH0:
                {
                    alignmentRequest[0x1] = 0x01;
                    break;
                }
                case VLdwP.Li7DVx:
                {
                    alignmentRequest[0x1] = 0x02;
                    break;
                }
                case VLdwP.LiDeSS:
                {
                    alignmentRequest[0x1] = 0x03;
                    break;
                }
            }
            Iwsgn.Ο.wq(this, alignmentRequest, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        /// <summary>
        /// Maps the four orientation entries to wire codes 1 to 11. Two enum members share code 10,
        /// and any other value is sent as 0.
        /// </summary>
        public bool sOyjj0()
        {
            byte[] array = new byte[0x5];
            array[0x0] = Iwsgn.Ο.Е(this.dt["SET_AXIS_ORIENT_CMD_REQ"]);
            for (int i = 0x1; i <= 0x4; i++)
            {
                switch (Iwsgn.Ο.aas(LevyFf0.j.qh(Iwsgn.Ο.rw(this)))[i - 0x1])
                {
                    case LzdzMk0.LShqsa:
                    {
                        array[i] = 0x01;
                        break;
                    }
                    case LzdzMk0.Second:
                    {
                        array[i] = 0x02;
                        break;
                    }
                    case LzdzMk0.LRNUCX0:
                    {
                        array[i] = 0x03;
                        break;
                    }
                    case LzdzMk0.ZpNbX0:
                    {
                        array[i] = 0x04;
                        break;
                    }
                    case LzdzMk0.juO0o0:
                    {
                        array[i] = 0x05;
                        break;
                    }
                    case LzdzMk0.SUDIVv:
                    {
                        array[i] = 0x06;
                        break;
                    }
                    case LzdzMk0.LQ1xOP0:
                    {
                        array[i] = 0x07;
                        break;
                    }
                    case LzdzMk0.SCIhrS:
                    {
                        array[i] = 0x08;
                        break;
                    }
                    case LzdzMk0.rJu86:
                    {
                        array[i] = 0x09;
                        break;
                    }
                    case LzdzMk0.L3hU1F:
                    case LzdzMk0.SCr5Om0:
                    {
                        array[i] = 0x0A;
                        break;
                    }
                    case LzdzMk0.u9cDD0:
                    {
                        array[i] = 0x0B;
                        break;
                    }
                    default:
                    {
                        array[i] = 0x00;
                        break;
                    }
                }
            }
            Iwsgn.Ο.wr(this, array, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        /// <summary>
        /// If neither enable flag is set there is nothing to send, and the method reports success
        /// without touching the port.
        /// </summary>
        public bool Lyhq9G()
        {
            if (!Iwsgn.Ο.aat(LevyFf0.j.qi(Iwsgn.Ο.rw(this))) && !Iwsgn.Ο.aau(LevyFf0.j.qi(Iwsgn.Ο.rw(this))))
            {
                return true;
            }
            // Layout: [id][inverted flag][byte][value][8 data bytes][value], 13 bytes in total,
            // matching the table length 13.
            byte[] array = new byte[0xD];
            array[0x0] = Iwsgn.Ο.Е(this.dt["LEDs_Hardware_Control"]);
            if (Iwsgn.Ο.Е(Iwsgn.Ο.aav(LevyFf0.j.qi(Iwsgn.Ο.rw(this)))))
            {
                array[0x1] = 0x00;
            }
            else
            {
                array[0x1] = 0x01;
            }
            array[0x2] = Iwsgn.Ο.aaw(Iwsgn.Ο.aav(LevyFf0.j.qi(Iwsgn.Ο.rw(this))));
            array[0x3] = (byte)Iwsgn.Ο.aax(Iwsgn.Ο.aav(LevyFf0.j.qi(Iwsgn.Ο.rw(this))));
            for (int i = 0x0; i < 0x8; i++)
            {
                array[i + 0x4] = Iwsgn.Ο.aay(Iwsgn.Ο.aav(LevyFf0.j.qi(Iwsgn.Ο.rw(this))))[i];
            }
            array[0xC] = (byte)Iwsgn.Ο.aaz(Iwsgn.Ο.aav(LevyFf0.j.qi(Iwsgn.Ο.rw(this))));
            Iwsgn.Ο.ws(this, array, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        public bool l19bu()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["SET_FUSION_ALIGN_VEC_REQ"]);
            request[0x1] = (byte)Iwsgn.Ο.vb(Iwsgn.Ο.rw(this));
            Iwsgn.Ο.wt(this, request, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        public bool LNwblW()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["SET_PRIM_COMM_SETTINGS_REQ"]);
            request[0x1] = (byte)Iwsgn.Ο.vc(Iwsgn.Ο.rw(this));
            Iwsgn.Ο.wu(this, request, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        /// <summary>
        /// Frames a payload for sending as [header][payload...][checksum]. The header is lWmQP
        /// (154, 0x9A). The checksum is that header XORed with every payload byte. The result is
        /// always x + 2 bytes long. Example: payload {0x28, 0x00} gives 0x9A ^ 0x28 ^ 0x00 = 0xB2,
        /// so the output is {0x9A, 0x28, 0x00, 0xB2}.
        /// </summary>
        public byte[] lyUCW0(byte[] w, int x)
        {
            byte[] array = new byte[x + 0x2];
            array[0x0] = this.lWmQP;
            // The XOR is seeded with the header byte, so the header is covered by the checksum.
            // LFyl0v0 checks incoming frames the same way.
            byte b = array[0x0];
            // Only the first x bytes of w are framed. Callers pass w.Length, so any trailing zero
            // bytes in the request array are sent as payload.
            for (int i = 0x0; i < x; i++)
            {
                array[i + 0x1] = w[i];
                b ^= w[i];
            }
            array[x + 0x1] = b;
            return array;
        }

        /// <summary>
        /// Sends raw id 0x15 with one zero argument without marking a pending reply and without
        /// waiting.
        /// </summary>
        public void L2MCxt()
        {
            byte[] request = new byte[0x2];
            request[0x0] = 0x15;
            Iwsgn.Ο.ww(this, request, false);
        }

        public void So3QVQ0()
        {
            Iwsgn.Ο.ur(Iwsgn.Ο.sf(this));
        }

        /// <summary>
        /// Synchronous reads like this one send without marking dn and rely on LSTSFN to wait. The
        /// answer is read from QqO2I0, which Lc1SYw0 fills.
        /// </summary>
        public bool LnfiwA0(ref int w)
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["READ_REGISTER_REQ"]);
            Iwsgn.Ο.wx(this, request, false);
            if (!this.LSTSFN(Iwsgn.Ο.uj(Iwsgn.Ο.rx(this))))
            {
                return false;
            }
            w = (int)this.QqO2I0[0x0];
            return true;
        }

        public bool SC5NTr(ref int w, ref int x)
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["GET_ORIENTATION_REQ"]);
            Iwsgn.Ο.wy(this, request, false);
            if (!this.LSTSFN(Iwsgn.Ο.uj(Iwsgn.Ο.rx(this))))
            {
                return false;
            }
            w = (int)this.QqO2I0[0x0];
            // The reply layout is one byte, then a 32-bit little-endian value at offset 1.
            x = BitConverter.ToInt32(this.QqO2I0, 0x1);
            return true;
        }

        /// <summary>
        /// Unpacks the reply held in QqO2I0: six bytes, a 16-bit value at offset 6, a 32-bit value
        /// at offset 8, five bytes at offset 12, and seven flag bytes at offset 17. A nonzero flag
        /// byte means true. The arrays inside x must already be at least 5 and 7 long.
        /// </summary>
        public bool FwhAy0(int w, ref LZFSaZ x)
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["GET_INST_ERRORS_REQ"]);
            request[0x1] = (byte)w;
            Iwsgn.Ο.wz(this, request, false);
            if (!this.LSTSFN(Iwsgn.Ο.uj(Iwsgn.Ο.rx(this))))
            {
                return false;
            }
            x.hcNdg = this.QqO2I0[0x0];
            x.cDeEo0 = this.QqO2I0[0x1];
            x.EGukV = this.QqO2I0[0x2];
            x.LOYDMP0 = this.QqO2I0[0x3];
            x.F0E4a = this.QqO2I0[0x4];
            x.LToDNO0 = this.QqO2I0[0x5];
            x.SozyC50 = BitConverter.ToInt16(this.QqO2I0, 0x6);
            x.La29CY = BitConverter.ToInt32(this.QqO2I0, 0x8);
            for (int i = 0x0; i < 0x5; i++)
            {
                Iwsgn.Ο.Е(x)[i] = this.QqO2I0[0xC + i];
            }
            for (int j = 0x0; j < 0x7; j++)
            {
                if (this.QqO2I0[0x11 + j] == 0x00)
                {
                    Iwsgn.Ο.aba(x)[j] = false;
                }
                else
                {
                    Iwsgn.Ο.aba(x)[j] = true;
                }
            }
            return true;
        }

        /// <summary>
        /// This has the same header layout as FwhAy0 but carries seven bytes at offset 12, nine
        /// flags at offset 19 and four bytes at offset 28. The arrays in x need at least 7, 9 and 4
        /// elements.
        /// </summary>
        public bool SxK6dg0(int w, ref LZFSaZ x)
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["GET_EULER_ANGLES_STREAM"]);
            request[0x1] = (byte)w;
            Iwsgn.Ο.xa(this, request, false);
            if (!this.LSTSFN(Iwsgn.Ο.uj(Iwsgn.Ο.rx(this))))
            {
                return false;
            }
            x.hcNdg = this.QqO2I0[0x0];
            x.cDeEo0 = this.QqO2I0[0x1];
            x.EGukV = this.QqO2I0[0x2];
            x.LOYDMP0 = this.QqO2I0[0x3];
            x.F0E4a = this.QqO2I0[0x4];
            x.LToDNO0 = this.QqO2I0[0x5];
            x.SozyC50 = BitConverter.ToInt16(this.QqO2I0, 0x6);
            x.La29CY = BitConverter.ToInt32(this.QqO2I0, 0x8);
            for (int i = 0x0; i < 0x7; i++)
            {
                Iwsgn.Ο.Е(x)[i] = this.QqO2I0[0xC + i];
            }
            for (int j = 0x0; j < 0x9; j++)
            {
                if (this.QqO2I0[0x13 + j] == 0x00)
                {
                    Iwsgn.Ο.aba(x)[j] = false;
                }
                else
                {
                    Iwsgn.Ο.aba(x)[j] = true;
                }
            }
            for (int k = 0x0; k < 0x4; k++)
            {
                Iwsgn.Ο.abb(x)[k] = this.QqO2I0[0x1C + k];
            }
            return true;
        }

        /// <summary>
        /// Resets the reading store and clears LXv3i20 before sending, so the flag is set only by a
        /// reply to this request. It does not wait for that reply.
        /// </summary>
        public void LDXEq0(int w)
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["ENABLE_DATA_STREAM_REQ"]);
            request[0x1] = (byte)w;
            Iwsgn.Ο.ur(Iwsgn.Ο.sf(this));
            this.LXv3i20 = false;
            Iwsgn.Ο.xb(this, request, false);
        }

        public bool QrXGb0()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Iwsgn.Ο.Е(this.dt["GET_ACB_STREAM"]);
            Iwsgn.Ο.xc(this, request, true);
            this.dn = true;
            return Iwsgn.Ο.Е(this, Iwsgn.Ο.uj(Iwsgn.Ο.rx(this)), false);
        }

        /// <summary>
        /// Every send first discards pending port bytes and the local receive stream, so a stale or
        /// partial frame cannot be matched to this request. The 50 ms pauses let the port settle
        /// between steps. When x is true, dp is set to the pending state that a reply handler later
        /// overwrites.
        /// </summary>
        private void vxae3(byte[] w, bool x)
        {
            this.LmyTY0();
            Iwsgn.Ο.zq(50);
            this.LYeE8g0();
            Iwsgn.Ο.zr(50);
            if (x)
            {
                this.dp = LefaAn0.xGsmP0;
            }
            byte[] packet = Iwsgn.Ο.xu(this, w, w.Length);
            Iwsgn.Ο.xv(this, packet, packet.Length);
        }

        /// <summary>
        /// Picks the first free file name of the form "w.512", then "w.512 (1)", "w.512 (2)" and so
        /// on. It gives up and returns false after 1000 (0x3E8) candidates.
        /// </summary>
        public bool SCc99M0(string w)
        {
            string text = Iwsgn.Ο.Е("{0}.512", (object)w);
            int num = 0x0;
            while (Iwsgn.Ο.Е(text))
            {
                num++;
                text = Iwsgn.Ο.vq("{0}.512 ({1:0})", w, num);
                if (num == 0x3E8)
                {
                    return false;
                }
            }
            Iwsgn.Ο.vm(Iwsgn.Ο.sf(this), text);
            return true;
        }

        public void L6woLB0(bool w)
        {
            Iwsgn.Ο.Е(Iwsgn.Ο.sf(this), w);
        }

        /// <summary>
        /// DataReceived is raised on a thread-pool thread, not on the UI thread, so all parsing in
        /// LFyl0v0 runs there. Only the bytes actually read are appended, because Read may return
        /// fewer than BytesToRead.
        /// </summary>
        private void ddyoH0(object w, System.IO.Ports.SerialDataReceivedEventArgs x)
        {
            int available = Iwsgn.Ο.us((SerialPort)w);
            byte[] data = new byte[available];
            int read = 0x0;
            try
            {
                read = Iwsgn.Ο.xx((SerialPort)w, data, 0x0, available);
                // A zero-length read adds nothing, so parsing is skipped.
                if (read == 0x0)
                {
                    return;
                }
                Iwsgn.Ο.xy(Iwsgn.Ο.tj(this), data, 0x0, read);
                Iwsgn.Ο.ut(this);
            }
            catch (Exception ex)
            {
                Iwsgn.Ο.vu(Iwsgn.Ο.vr("Unable to read from: {0}\n{1} ", Iwsgn.Ο.Е(Iwsgn.Ο.rw(this)), Iwsgn.Ο.uu(ex)), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Any ErrorReceived event, such as a framing or overrun error, is shown to the user. It is
        /// not otherwise handled.
        /// </summary>
        private void LQUw8B0(object w, System.IO.Ports.SerialErrorReceivedEventArgs x)
        {
            Iwsgn.Ο.vv(Iwsgn.Ο.vs("Invalid communication port: {0}\n{1} \n please make sure only the comm port used with your unit is listed, not those of other devices.", Iwsgn.Ο.Е(Iwsgn.Ο.rw(this)), Iwsgn.Ο.uv(x)), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// dl is the default port name. KB2xT treats a configured name equal to it as "not set" and
        /// does not open the port.
        /// </summary>
        static Iwsgn()
        {
            Iwsgn.oYu550 = "Error while closing serial port:\n{0}";
            Iwsgn.CqZXL = "Invalid Data Streaming Slot Selection or Receive: Invalid enable bit:\n1: payload_length\n2: gyro_raw\n3: accel_raw\n4: mag_raw\n5: angle\n6: RHOanglerate\n7: ANGr_matrix\n8: gyro_corrcoff_centr\n9: bite\n";
            Iwsgn.dl = "COM2";
        }

        internal class Ο
        {
            public Ο()
            {
            }

            internal static MemoryStream Е(Iwsgn w)
            {
                return w.Z8p9N;
            }

            internal static void Е(object w)
            {
                ((Stream)w).Close();
            }

            internal static void tk(object w)
            {
            }

            internal static byte Е(L3ioq5 w)
            {
                return w.S4hBCT;
            }

            internal static SerialPort rv(Iwsgn w)
            {
                return w.dm;
            }

            internal static bool tl(object w)
            {
                return ((SerialPort)w).IsOpen;
            }

            internal static LevyFf0 rw(Iwsgn w)
            {
                return w.LV1Q2X;
            }

            internal static string Е(LevyFf0 w)
            {
                return w.Lyxf1t;
            }

            internal static int tm(object w)
            {
                return ((string)w).Length;
            }

            internal static string Е()
            {
                return Iwsgn.dl;
            }

            internal static bool Е(object w, string x)
            {
                return ((string)w).Equals(x);
            }

            internal static void Е(object w, int x)
            {
                ((SerialPort)w).ReadBufferSize = x;
            }

            internal static void Е(object w, SerialDataReceivedEventHandler x)
            {
                ((SerialPort)w).DataReceived += x;
            }

            internal static void Е(object w, SerialErrorReceivedEventHandler x)
            {
                ((SerialPort)w).ErrorReceived += x;
            }

            internal static void tn(object w)
            {
                ((SerialPort)w).Open();
            }

            internal static string to(object w)
            {
                return ((Exception)w).Message;
            }

            internal static string Е(string w, object x, object y)
            {
                return string.Format(w, x, y);
            }

            internal static DialogResult Е(string w, string x, MessageBoxButtons y, MessageBoxIcon z)
            {
                return MessageBox.Show(w, x, y, z);
            }

            internal static bool tp(object w)
            {
                return ((Iwsgn)w).KB2xT();
            }

            internal static bool tq(object w)
            {
                return ((Iwsgn)w).nvFPJ0();
            }

            internal static void tr(object w)
            {
                ((Iwsgn)w).LYeE8g0();
            }

            internal static void ts(object w)
            {
                ((Iwsgn)w).LmyTY0();
            }

            internal static bool tt(object w)
            {
                return ((SerialPort)w).IsOpen;
            }

            internal static void tu(object w)
            {
                ((SerialPort)w).Close();
            }

            internal static byte Е(L9RAM40 w)
            {
                return w.S4hBCT;
            }

            internal static void Е(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static LfCZo1 rx(Iwsgn w)
            {
                return w.SvH6sM0;
            }

            internal static int tv(object w)
            {
                return ((LfCZo1)w).amOAM0();
            }

            internal static bool Е(object w, int x, bool y)
            {
                return ((Iwsgn)w).L4JSN10(x, y);
            }

            internal static MemoryStream ry(Iwsgn w)
            {
                return w.Z8p9N;
            }

            internal static byte[] tw(object w)
            {
                return ((MemoryStream)w).ToArray();
            }

            internal static int Е(object w, byte[] x)
            {
                return ((Iwsgn)w).dw(x);
            }

            internal static int xd(object w, byte[] x)
            {
                return ((Iwsgn)w).dw(x);
            }

            internal static byte ux(L3ioq5 w)
            {
                return w.IKOzF;
            }

            internal static byte rz(Iwsgn w)
            {
                return w.lWmQP;
            }

            internal static int xe(object w, byte[] x)
            {
                return ((Iwsgn)w).dw(x);
            }

            internal static LLuCFD0 uy(L3ioq5 w)
            {
                return w.Lf2Lc50;
            }

            internal static void Е(object w, byte[] x, int y)
            {
                ((Iwsgn)w).Lc1SYw0(x, y);
            }

            internal static void xt(object w, byte[] x, int y)
            {
                ((Iwsgn)w).Lc1SYw0(x, y);
            }

            internal static void xf(object w, byte[] x)
            {
                ((Iwsgn)w).Yye5u(x);
            }

            internal static void xg(object w, byte[] x)
            {
                ((Iwsgn)w).dx(x);
            }

            internal static void xh(object w, byte[] x)
            {
                ((Iwsgn)w).SSdO700(x);
            }

            internal static void xi(object w, byte[] x)
            {
                ((Iwsgn)w).Z0C1J(x);
            }

            internal static void xj(object w, byte[] x)
            {
                ((Iwsgn)w).SxnsRi(x);
            }

            internal static void xk(object w, byte[] x)
            {
                ((Iwsgn)w).LdeDRV0(x);
            }

            internal static void xl(object w, byte[] x)
            {
                ((Iwsgn)w).d2alx(x);
            }

            internal static void xm(object w, byte[] x)
            {
                ((Iwsgn)w).Soq2Q5(x);
            }

            internal static void xn(object w, byte[] x)
            {
                ((Iwsgn)w).uUUWD0(x);
            }

            internal static void xo(object w, byte[] x)
            {
                ((Iwsgn)w).Lc7FCd(x);
            }

            internal static void xp(object w, byte[] x)
            {
                ((Iwsgn)w).T5Rlu(x);
            }

            internal static void xq(object w, byte[] x)
            {
                ((Iwsgn)w).i6WP1(x);
            }

            internal static void xr(object w, byte[] x)
            {
                ((Iwsgn)w).SXT6bG0(x);
            }

            internal static MemoryStream sa(Iwsgn w)
            {
                return w.Z8p9N;
            }

            internal static void Е(object w, byte[] x, int y, int z)
            {
                ((Stream)w).Write(x, y, z);
            }

            internal static MemoryStream sb(Iwsgn w)
            {
                return w.Z8p9N;
            }

            internal static byte[] tx(object w)
            {
                return ((MemoryStream)w).ToArray();
            }

            internal static int xs(object w, byte[] x)
            {
                return ((Iwsgn)w).dw(x);
            }

            internal static byte sc(Iwsgn w)
            {
                return w.lWmQP;
            }

            internal static bool sd(Iwsgn w)
            {
                return w.dr;
            }

            internal static byte[] se(Iwsgn w)
            {
                return w.QqO2I0;
            }

            internal static int Е(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int xz(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static LwAef50 sf(Iwsgn w)
            {
                return w.LB5pma0;
            }

            internal static bool Е(object w, LLuCFD0 x, int y, int[] z)
            {
                return ((LwAef50)w).bbZIC0(x, y, z);
            }

            internal static void ty(object w)
            {
                ((LfCZo1)w).LJCqY9();
            }

            internal static int ya(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int yb(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int yc(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int sg(Iwsgn w)
            {
                return w.dq;
            }

            internal static SGhO4B sh(Iwsgn w)
            {
                return w.dk;
            }

            internal static SGhO4B si(Iwsgn w)
            {
                return w.dk;
            }

            internal static SGhO4B sj(Iwsgn w)
            {
                return w.dk;
            }

            internal static SGhO4B sk(Iwsgn w)
            {
                return w.dk;
            }

            internal static SGhO4B sl(Iwsgn w)
            {
                return w.dk;
            }

            internal static SGhO4B sm(Iwsgn w)
            {
                return w.dk;
            }

            internal static SGhO4B sn(Iwsgn w)
            {
                return w.dk;
            }

            internal static SGhO4B so(Iwsgn w)
            {
                return w.dk;
            }

            internal static SGhO4B sp(Iwsgn w)
            {
                return w.dk;
            }

            internal static object Е(SGhO4B w)
            {
                return w.LMlTWt;
            }

            internal static void Е(object w, ref bool x)
            {
                Monitor.Enter(w, ref x);
            }

            internal static int sq(Iwsgn w)
            {
                return w.dq;
            }

            internal static bool vn(object w, int x)
            {
                return ((Iwsgn)w).SG29tf0(x);
            }

            internal static void tz(object w)
            {
                Monitor.Exit(w);
            }

            internal static StreamWriter sr(Iwsgn w)
            {
                return w.dv;
            }

            internal static StreamWriter ss(Iwsgn w)
            {
                return w.dv;
            }

            internal static void ua(object w)
            {
                ((TextWriter)w).Close();
            }

            internal static System.Text.Encoding vd()
            {
                return System.Text.Encoding.ASCII;
            }

            internal static StreamWriter st(Iwsgn w)
            {
                return w.dv;
            }

            internal static StreamWriter su(Iwsgn w)
            {
                return w.dv;
            }

            internal static void ub(object w)
            {
                ((TextWriter)w).Close();
            }

            internal static StreamWriter sv(Iwsgn w)
            {
                return w.dv;
            }

            internal static SGhO4B sw(Iwsgn w)
            {
                return w.dk;
            }

            internal static float yx(SGhO4B w)
            {
                return w.SqoYDT0;
            }

            internal static SGhO4B sx(Iwsgn w)
            {
                return w.dk;
            }

            internal static float yy(SGhO4B w)
            {
                return w.SGA8fx;
            }

            internal static SGhO4B sy(Iwsgn w)
            {
                return w.dk;
            }

            internal static float yz(SGhO4B w)
            {
                return w.dxXDA0;
            }

            internal static SGhO4B sz(Iwsgn w)
            {
                return w.dk;
            }

            internal static float za(SGhO4B w)
            {
                return w.OzOoO;
            }

            internal static SGhO4B ta(Iwsgn w)
            {
                return w.dk;
            }

            internal static float zb(SGhO4B w)
            {
                return w.cp;
            }

            internal static SGhO4B tb(Iwsgn w)
            {
                return w.dk;
            }

            internal static float zc(SGhO4B w)
            {
                return w.Lk6E5j0;
            }

            internal static SGhO4B tc(Iwsgn w)
            {
                return w.dk;
            }

            internal static float zd(SGhO4B w)
            {
                return w.L5CFKt;
            }

            internal static SGhO4B td(Iwsgn w)
            {
                return w.dk;
            }

            internal static float ze(SGhO4B w)
            {
                return w.cq;
            }

            internal static SGhO4B te(Iwsgn w)
            {
                return w.dk;
            }

            internal static SGhO4B tf(Iwsgn w)
            {
                return w.dk;
            }

            internal static float zf(SGhO4B w)
            {
                return w.L1yPYM0;
            }

            internal static string Е(string w, object[] x)
            {
                return string.Format(w, x);
            }

            internal static void vl(object w, string x)
            {
                ((TextWriter)w).WriteLine(x);
            }

            internal static int yd(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int ye(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int yf(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int yg(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static short yh(byte[] w, int x)
            {
                return BitConverter.ToInt16(w, x);
            }

            internal static int yi(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static short yj(byte[] w, int x)
            {
                return BitConverter.ToInt16(w, x);
            }

            internal static int yk(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static short yl(byte[] w, int x)
            {
                return BitConverter.ToInt16(w, x);
            }

            internal static int ym(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int yn(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int yo(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int yp(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int yq(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int yr(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static void Е(object w, LevyFf0 x, int y)
            {
                ((LfCZo1)w).LtJcNo0(x, y);
            }

            internal static bool uc(object w)
            {
                return ((SerialPort)w).IsOpen;
            }

            internal static void ud(object w)
            {
                ((SerialPort)w).DiscardInBuffer();
            }

            internal static void ue(object w)
            {
                ((SerialPort)w).DiscardOutBuffer();
            }

            internal static bool uf(object w)
            {
                return ((SerialPort)w).IsOpen;
            }

            internal static void xw(object w, byte[] x, int y, int z)
            {
                ((SerialPort)w).Write(x, y, z);
            }

            internal static string ug(object w)
            {
                return ((Exception)w).Message;
            }

            internal static string vp(string w, object x, object y)
            {
                return string.Format(w, x, y);
            }

            internal static DialogResult vt(string w, string x, MessageBoxButtons y, MessageBoxIcon z)
            {
                return MessageBox.Show(w, x, y, z);
            }

            internal static DateTime ve()
            {
                return DateTime.Now;
            }

            internal static void Е(int w)
            {
                Thread.Sleep(w);
            }

            internal static DateTime vf()
            {
                return DateTime.Now;
            }

            internal static void vg()
            {
                Application.DoEvents();
            }

            internal static LefaAn0 tg(Iwsgn w)
            {
                return w.dp;
            }

            internal static LefaAn0 th(Iwsgn w)
            {
                return w.dp;
            }

            internal static DateTime vh()
            {
                return DateTime.Now;
            }

            internal static void zg(int w)
            {
                Thread.Sleep(w);
            }

            internal static DateTime vi()
            {
                return DateTime.Now;
            }

            internal static void vj()
            {
                Application.DoEvents();
            }

            internal static bool ti(Iwsgn w)
            {
                return w.dr;
            }

            internal static void vx(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static int uj(object w)
            {
                return ((LfCZo1)w).L4WJnq();
            }

            internal static void zh(int w)
            {
                Thread.Sleep(w);
            }

            internal static void zi(int w)
            {
                Thread.Sleep(w);
            }

            internal static void vy(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void zj(int w)
            {
                Thread.Sleep(w);
            }

            internal static void vz(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void zk(int w)
            {
                Thread.Sleep(w);
            }

            internal static void wa(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void zl(int w)
            {
                Thread.Sleep(w);
            }

            internal static bool uz(LevyFf0 w)
            {
                return w.Lf9MQk0;
            }

            internal static void wb(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void zm(int w)
            {
                Thread.Sleep(w);
            }

            internal static void wc(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void zn(int w)
            {
                Thread.Sleep(w);
            }

            internal static void Е(System.Array w, RuntimeFieldHandle x)
            {
                RuntimeHelpers.InitializeArray(w, x);
            }

            internal static void wd(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void zo(int w)
            {
                Thread.Sleep(w);
            }

            internal static void zt(System.Array w, RuntimeFieldHandle x)
            {
                RuntimeHelpers.InitializeArray(w, x);
            }

            internal static void we(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void zp(int w)
            {
                Thread.Sleep(w);
            }

            internal static DateTime vk()
            {
                return DateTime.Now;
            }

            internal static byte[] Е(ushort w)
            {
                return BitConverter.GetBytes(w);
            }

            internal static byte[] zv(ushort w)
            {
                return BitConverter.GetBytes(w);
            }

            internal static byte[] xu(object w, byte[] x, int y)
            {
                return ((Iwsgn)w).lyUCW0(x, y);
            }

            internal static void wf(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static int vw(L9RAM40 w)
            {
                return w.y0IG60;
            }

            internal static WDIBH va(LevyFf0 w)
            {
                return w.LPMSmj0;
            }

            internal static void wg(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static bool Е(N0UyH0 w)
            {
                return w.M4vcM;
            }

            internal static int zw(N0UyH0 w)
            {
                return w.SmpIt0;
            }

            internal static int zx(N0UyH0 w)
            {
                return w.SwRZnz;
            }

            internal static int zy(N0UyH0 w)
            {
                return w.s;
            }

            internal static bool zz(N0UyH0 w)
            {
                return w.LPNnVp0;
            }

            internal static bool aaa(N0UyH0 w)
            {
                return w.LTqIbt;
            }

            internal static void wh(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static bool Е(Lj5YVk w)
            {
                return w.LPNnVp0;
            }

            internal static bool aad(Lj5YVk w)
            {
                return w.LTqIbt;
            }

            internal static int aae(Lj5YVk w)
            {
                return w.SmpIt0;
            }

            internal static int aaf(Lj5YVk w)
            {
                return w.SwRZnz;
            }

            internal static int aag(Lj5YVk w)
            {
                return w.t;
            }

            internal static void wi(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void wj(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static bool Е(Lr8m6b w)
            {
                return w.LPNnVp0;
            }

            internal static bool aah(Lr8m6b w)
            {
                return w.LTqIbt;
            }

            internal static void wk(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static bool Е(SG7KJE w)
            {
                return w.LPNnVp0;
            }

            internal static bool aai(SG7KJE w)
            {
                return w.LTqIbt;
            }

            internal static int aaj(SG7KJE w)
            {
                return w.SmpIt0;
            }

            internal static int aak(SG7KJE w)
            {
                return w.SwRZnz;
            }

            internal static int aal(SG7KJE w)
            {
                return w.u;
            }

            internal static void wl(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void wm(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static bool Е(LD5KnC w)
            {
                return w.LPNnVp0;
            }

            internal static bool aam(LD5KnC w)
            {
                return w.LTqIbt;
            }

            internal static int aan(LD5KnC w)
            {
                return w.SmpIt0;
            }

            internal static int aao(LD5KnC w)
            {
                return w.SwRZnz;
            }

            internal static int aap(LD5KnC w)
            {
                return w.v;
            }

            internal static bool aaq(LD5KnC w)
            {
                return w.aa;
            }

            internal static bool aar(LD5KnC w)
            {
                return w.ab;
            }

            internal static void wn(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static int Е(S5aBOw0 w)
            {
                return w.SmpIt0;
            }

            internal static bool aat(S5aBOw0 w)
            {
                return w.LPNnVp0;
            }

            internal static bool aau(S5aBOw0 w)
            {
                return w.LTqIbt;
            }

            internal static void wo(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static fMPf0 aab(N0UyH0 w)
            {
                return w.SSTHAt;
            }

            internal static void wp(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static VLdwP aac(N0UyH0 w)
            {
                return w.LnRT6D0;
            }

            internal static void wq(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static LzdzMk0[] aas(LD5KnC w)
            {
                return w.LXUTz0;
            }

            internal static void wr(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static LTqlrr aav(S5aBOw0 w)
            {
                return w.LSp1In0;
            }

            internal static bool Е(LTqlrr w)
            {
                return w.viSpb0;
            }

            internal static byte aaw(LTqlrr w)
            {
                return w.L46pkF0;
            }

            internal static int aax(LTqlrr w)
            {
                return w.e5HZz;
            }

            internal static byte[] aay(LTqlrr w)
            {
                return w.Sbb66Y;
            }

            internal static int aaz(LTqlrr w)
            {
                return w.hCQmq0;
            }

            internal static void ws(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static a vb(LevyFf0 w)
            {
                return w.n7Dsi0;
            }

            internal static void wt(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static b vc(LevyFf0 w)
            {
                return w.zcLRi0;
            }

            internal static void wu(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void zu(System.Array w, RuntimeFieldHandle x)
            {
                RuntimeHelpers.InitializeArray(w, x);
            }

            internal static void ur(object w)
            {
                ((LwAef50)w).So3QVQ0();
            }

            internal static void wv(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void ww(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void wx(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static bool vo(object w, int x)
            {
                return ((Iwsgn)w).LSTSFN(x);
            }

            internal static void wy(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static int ys(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static void wz(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static short yt(byte[] w, int x)
            {
                return BitConverter.ToInt16(w, x);
            }

            internal static int yu(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int[] Е(LZFSaZ w)
            {
                return w.L5RHft0;
            }

            internal static bool[] aba(LZFSaZ w)
            {
                return w.LVSIYf;
            }

            internal static void xa(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static short yv(byte[] w, int x)
            {
                return BitConverter.ToInt16(w, x);
            }

            internal static int yw(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int[] abb(LZFSaZ w)
            {
                return w.OKVQj0;
            }

            internal static void xb(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void xc(object w, byte[] x, bool y)
            {
                ((Iwsgn)w).vxae3(x, y);
            }

            internal static void zq(int w)
            {
                Thread.Sleep(w);
            }

            internal static void zr(int w)
            {
                Thread.Sleep(w);
            }

            internal static bool xv(object w, byte[] x, int y)
            {
                return ((Iwsgn)w).dy(x, y);
            }

            internal static string Е(string w, object x)
            {
                return string.Format(w, x);
            }

            internal static string vq(string w, object x, object y)
            {
                return String.Format(w, x, y);
            }

            internal static bool Е(string w)
            {
                return File.Exists(w);
            }

            internal static bool vm(object w, string x)
            {
                return ((LwAef50)w).SCc99M0(x);
            }

            internal static void Е(object w, bool x)
            {
                ((LwAef50)w).L6woLB0(x);
            }

            internal static int us(object w)
            {
                return ((SerialPort)w).BytesToRead;
            }

            internal static int xx(object w, byte[] x, int y, int z)
            {
                return ((SerialPort)w).Read(x, y, z);
            }

            internal static MemoryStream tj(Iwsgn w)
            {
                return w.Z8p9N;
            }

            internal static void xy(object w, byte[] x, int y, int z)
            {
                ((Stream)w).Write(x, y, z);
            }

            internal static void ut(object w)
            {
                ((Iwsgn)w).LFyl0v0();
            }

            internal static string uu(object w)
            {
                return ((Exception)w).Message;
            }

            internal static string vr(string w, object x, object y)
            {
                return String.Format(w, x, y);
            }

            internal static DialogResult vu(string w, string x, MessageBoxButtons y, MessageBoxIcon z)
            {
                return MessageBox.Show(w, x, y, z);
            }

            internal static string uv(object w)
            {
                return w.ToString();
            }

            internal static string vs(string w, object x, object y)
            {
                return String.Format(w, x, y);
            }

            internal static DialogResult vv(string w, string x, MessageBoxButtons y, MessageBoxIcon z)
            {
                return MessageBox.Show(w, x, y, z);
            }

            internal static void uw(object w)
            {
                try
                {
                    Е((object)Е((Iwsgn)w));
                }
                finally
                {
                    tk(w);
                }
            }
        }
    }
}
