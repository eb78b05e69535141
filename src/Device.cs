/*
 * Talks to a unit over a serial port. It keeps a request table by name and a reply table by id,
 * frames each request as header, bytes and XOR checksum, and turns the bytes that OnDataReceived
 * appends to Received into frames that ParseFrames dispatches by id. Requests that need an
 * acknowledgement go through Send with ackState set to pending, then WaitForAck polls until a
 * reply handler changes it. Synchronous reads instead wait on awaitingReply until CopyReply fills
 * Reply. Streamed frames are decoded into int arrays for ReadingStore.Store and announced to the
 * main form, nearly always through the static forwarders of the nested class Ο.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading;

namespace LfCZo1
{
    public partial class Device
    {
        /// <summary>
        /// Format string with one placeholder for an error text. It is assigned once in the static
        /// constructor and is public so other code can format with it.
        /// </summary>
        public static string CloseErrorFormat;
        /// <summary>
        /// Message text of nine numbered lines with no format placeholders, so it can be shown as
        /// it is. It is set in the static constructor.
        /// </summary>
        public static string SlotSelectionError;

        /// <summary>
        /// Source of ReplyTimeout and RestartTimeout and target of OnReading and OnStatus. The
        /// stream decoders and DecodeStatus skip their callback when it is null, but the request
        /// methods read their timeout through it directly, so they need it set.
        /// </summary>
        public LfCZo1 MainForm;
        /// <summary>
        /// Created in the constructor from the same profile argument. Every stream decoder passes
        /// its values to Store here. EnableStream and ClearReadings reset it, and OpenRecording and
        /// SetRecording forward to it.
        /// </summary>
        public ReadingStore Readings;
        /// <summary>
        /// Settings source for everything sent. OpenPort reads the port name (Lyxf1t) from it, and
        /// the Set and Get request builders read their argument values from it or from setting
        /// objects reached through it.
        /// </summary>
        public LevyFf0 Profile;

        /// <summary>
        /// Written by DecodeQuaternion and read by WriteLogLine. Its Sync object is held while a
        /// log line is written.
        /// </summary>
        private OrientationView view;
        /// <summary>
        /// The field initializer reads the static defaultPortName, which the static constructor has
        /// already set before any instance exists.
        /// </summary>
        public SerialPort Port = new SerialPort(defaultPortName);
        /// <summary>
        /// Static, so it is set once per process by the static constructor. OpenPort compares the
        /// configured name to it with ordinal, case-sensitive equality.
        /// </summary>
        private static readonly string defaultPortName;
        /// <summary>
        /// Destination of CopyReply, which writes payload bytes from index 0 upward. It is never
        /// cleared, so after a shorter reply the higher indices still hold bytes from an earlier
        /// one. Each reader takes only the indices its own reply defines.
        /// </summary>
        public byte[] Reply = new byte[1024];
        /// <summary>
        /// True only between an acknowledged send and the end of the following WaitForAck. Every
        /// request that passes true to Send sets it right after Send returns, and WaitForAck clears
        /// it whether it succeeds or times out.
        /// </summary>
        private bool awaitingAck;
        /// <summary>
        /// Raw receive buffer. OnDataReceived appends to it. ParseFrames snapshots it with ToArray
        /// and later replaces it with a new stream that holds only the bytes after the last
        /// complete frame. ClearReceived, called by Send and Connect, drops it entirely.
        /// </summary>
        protected System.IO.MemoryStream Received = new System.IO.MemoryStream();
        /// <summary>
        /// Outcome of the last acknowledged request. Its default is Acknowledged, the first
        /// AckState member, so the value only means something after Send has set it to Pending.
        /// </summary>
        private AckState ackState;
        /// <summary>
        /// Copied from the constructor's group argument. The value 1 sends quaternions to the
        /// Quaternion fields of view and turns on log lines. Any other value, 0 included, uses the
        /// Second fields and never logs.
        /// </summary>
        private int viewGroup;
        /// <summary>
        /// Set by WaitForReply before it starts polling. It is cleared by CopyReply once Reply is
        /// filled, or by WaitForReply itself on timeout. While it is false, replies of the copying
        /// kinds are parsed, validated and then discarded.
        /// </summary>
        private bool awaitingReply;
        /// <summary>
        /// Frame start byte 154 (0x9A). FindHeader searches for it, Frame writes it first, and both
        /// Frame and ParseFrames seed the XOR checksum with it. No id in the reply table equals it.
        /// </summary>
        protected readonly byte Header = 154;
        /// <summary>
        /// Only the StreamEnabled case of ParseFrames sets it, and only EnableStream clears it.
        /// After EnableStream it turns true once a matching reply has been parsed.
        /// </summary>
        public bool StreamEnabled;
        private byte ds;
        /// <summary>
        /// Null whenever no log is open. StartLog replaces it, StopLog closes and nulls it, and
        /// WriteLogLine writes one line through it per quaternion frame when viewGroup is 1.
        /// </summary>
        private System.IO.StreamWriter log;
        /// <summary>
        /// Each request method looks its entry up with the indexer and a string literal. A name
        /// missing from BuildRequestTable throws KeyNotFoundException at send time, before anything
        /// is written.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, RequestEntry> requests = new System.Collections.Generic.Dictionary<string, RequestEntry>();
        /// <summary>
        /// Looked up by the id byte that follows a header. ParseFrames calls ContainsKey first, so
        /// an unknown id never raises an exception; it only causes the header to be rejected.
        /// </summary>
        private System.Collections.Generic.Dictionary<byte, ReplyEntry> replies = new System.Collections.Generic.Dictionary<byte, ReplyEntry>();

        /// <summary>
        /// Opens nothing. Until OpenPort succeeds, WritePort returns false for every send, and
        /// every wait simply runs to its timeout.
        /// </summary>
        public Device(LfCZo1 form, LevyFf0 profile, OrientationView orientationView, int group)
        {
            MainForm = form;
            // Built from the same profile argument that Profile keeps.
            Readings = new ReadingStore(profile);
            Profile = profile;
            view = orientationView;
            awaitingAck = false;
            awaitingReply = false;
            // Both tables are filled here. A duplicate name or id would make Dictionary.Add throw
            // and the constructor fail.
            BuildRequestTable();
            BuildReplyTable();
            // No data handler is attached until OpenPort, so no decoder can read viewGroup before
            // this assignment.
            viewGroup = group;
        }

        /// <summary>
        /// Builds the request table by name. Size is the length of the unframed request array (id
        /// plus arguments), and in every entry it is one more than Length. Id is the id byte
        /// sent first. A duplicate name would make Dictionary.Add throw.
        /// </summary>
        private void BuildRequestTable()
        {
            // GO_IDLE_REQ and GO_INIT_REQ both use id 0x00. The table is keyed by name, so the
            // shared id causes no collision. Nothing in Device reads a request entry's Length. The
            // send methods use only Id and, in some methods, Size to allocate the array.
            var request = new RequestEntry();
            request.Kind = RequestKind.GO_IDLE_REQ;
            request.Size = 1;
            request.Id = 0x00;
            request.Length = 0x00;
            requests.Add("GO_IDLE_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GO_INIT_REQ;
            request.Size = 1;
            request.Id = 0x00;
            request.Length = 0x00;
            requests.Add("GO_INIT_REQ", request);

            // From here the ids run from 0x10 to 0x3F without gaps, then continue at 0x50.
            request = new RequestEntry();
            request.Kind = RequestKind.GET_ACCEL_BIAS_FILT_REQ;
            request.Size = 1;
            request.Id = 0x10;
            request.Length = 0x01;
            requests.Add("GET_ACCEL_BIAS_FILT_REQ", request);

            // Size 2 leaves room for the id plus one argument byte.
            request = new RequestEntry();
            request.Kind = RequestKind.INITIATE_SELF_TEST_REQ;
            request.Size = 2;
            request.Id = 0x11;
            request.Length = 0x08;
            requests.Add("INITIATE_SELF_TEST_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.CALIBRATE_REQ;
            request.Size = 1;
            request.Id = 0x12;
            request.Length = 0x01;
            requests.Add("CALIBRATE_REQ", request);

            // SetLeds does not use this entry. It sends the LEDs_Hardware_Control id with its own
            // 13-byte array.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_LED_REQ;
            request.Size = 5;
            request.Id = 0x13;
            request.Length = 0x0E;
            requests.Add("SET_LED_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_CANCEL_CONTROL_REQ;
            request.Size = 1;
            request.Id = 0x14;
            request.Length = 0x01;
            requests.Add("SET_CANCEL_CONTROL_REQ", request);

            // ConfirmDevice and SendAccRequest use this id but build a 2-byte array themselves, so
            // this Size is not consulted and a zero byte always follows the id.
            request = new RequestEntry();
            request.Kind = RequestKind.GET_ACC_REQ;
            request.Size = 1;
            request.Id = 0x15;
            request.Length = 0x01;
            requests.Add("GET_ACC_REQ", request);

            // SetImuType allocates its SET_BLD_REQ array from this Size: the id and three argument
            // bytes.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_BLD_REQ;
            request.Size = 4;
            request.Id = 0x16;
            request.Length = 0x03;
            requests.Add("SET_BLD_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.ERASE_USER_SETTINGS_REQ;
            request.Size = 1;
            request.Id = 0x17;
            request.Length = 0x01;
            requests.Add("ERASE_USER_SETTINGS_REQ", request);

            // SetUserZero allocates from this Size: the id plus three values taken from the
            // profile.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_USER_ZERO_REQ;
            request.Size = 4;
            request.Id = 0x18;
            request.Length = 0x03;
            requests.Add("SET_USER_ZERO_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_L120_MAG_REJECTION_ALG_REQ;
            request.Size = 1;
            request.Id = 0x19;
            request.Length = 0x01;
            requests.Add("SET_L120_MAG_REJECTION_ALG_REQ", request);

            // SetAxisOrientVector allocates from this Size: the id plus three values.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_AXIS_ORIENT_VEC_CMD_REQ;
            request.Size = 4;
            request.Id = 0x1a;
            request.Length = 0x03;
            requests.Add("SET_AXIS_ORIENT_VEC_CMD_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.ENABLE_DEBUG_IMU_DATA_REQ;
            request.Size = 1;
            request.Id = 0x1b;
            request.Length = 0x01;
            requests.Add("ENABLE_DEBUG_IMU_DATA_REQ", request);

            // SetSerialNumber allocates three bytes from this Size: the id and two bytes that are
            // each 0 or 1.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_SERIAL_NUMBER_CMD_REQ;
            request.Size = 3;
            request.Id = 0x1c;
            request.Length = 0x02;
            requests.Add("SET_SERIAL_NUMBER_CMD_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.FUSION_ALIGNMENT_CMD_REQ;
            request.Size = 1;
            request.Id = 0x1d;
            request.Length = 0x01;
            requests.Add("FUSION_ALIGNMENT_CMD_REQ", request);

            // GetStreamingSlots allocates six bytes from this Size: the id, three values at
            // indices 1 to 3, and two 0/1 flags at indices 4 and 5.
            request = new RequestEntry();
            request.Kind = RequestKind.GET_STREAMING_SLOTS_REQ;
            request.Size = 6;
            request.Id = 0x1e;
            request.Length = 0x05;
            requests.Add("GET_STREAMING_SLOTS_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_REF_REJECTION_REQ;
            request.Size = 1;
            request.Id = 0x1f;
            request.Length = 0x01;
            requests.Add("SET_REF_REJECTION_REQ", request);

            // SetAxisMapDirection allocates from this Size: the id, one value and two 0/1 flags.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_AXIS_MAP_DIR_REQ;
            request.Size = 4;
            request.Id = 0x20;
            request.Length = 0x03;
            requests.Add("SET_AXIS_MAP_DIR_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_REF_MATCH_INPUT_TYPE_REQ;
            request.Size = 1;
            request.Id = 0x21;
            request.Length = 0x01;
            requests.Add("SET_REF_MATCH_INPUT_TYPE_REQ", request);

            // SetGyroFilter builds its 2-byte array directly. Its second step uses
            // SET_FUSION_ALIGNMENT_REQ below.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_GYRO_PFILTER_REQ;
            request.Size = 2;
            request.Id = 0x22;
            request.Length = 0x01;
            requests.Add("SET_GYRO_PFILTER_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GET_FUSION_ROUTINE_REQ;
            request.Size = 1;
            request.Id = 0x23;
            request.Length = 0x01;
            requests.Add("GET_FUSION_ROUTINE_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GET_RATE_OUTLIER_REJ_SETTING_REQ;
            request.Size = 7;
            request.Id = 0x24;
            request.Length = 0x0F;
            requests.Add("GET_RATE_OUTLIER_REJ_SETTING_REQ", request);

            // Second request of SetGyroFilter. It is sent only when the first one was
            // acknowledged.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_FUSION_ALIGNMENT_REQ;
            request.Size = 2;
            request.Id = 0x25;
            request.Length = 0x01;
            requests.Add("SET_FUSION_ALIGNMENT_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GET_GYRO_ALIGN_COEFF_REQ;
            request.Size = 1;
            request.Id = 0x26;
            request.Length = 0x01;
            requests.Add("GET_GYRO_ALIGN_COEFF_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_ACCEL_ALIGN_COEFF_REQ;
            request.Size = 7;
            request.Id = 0x27;
            request.Length = 0x0F;
            requests.Add("SET_ACCEL_ALIGN_COEFF_REQ", request);

            // Restart allocates 2 bytes rather than this Size, so it sends this id followed by one
            // zero byte.
            request = new RequestEntry();
            request.Kind = RequestKind.RESTART;
            request.Size = 1;
            request.Id = 0x28;
            request.Length = 0x01;
            requests.Add("RESTART", request);

            // Size 13 matches the array SetLeds builds: the id, a flag byte, two value bytes,
            // eight data bytes and a final value byte.
            request = new RequestEntry();
            request.Kind = RequestKind.LEDs_Hardware_Control;
            request.Size = 13;
            request.Id = 0x29;
            request.Length = 0x0C;
            requests.Add("LEDs_Hardware_Control", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_BLUETOOTH_ACTIVE_REQ;
            request.Size = 1;
            request.Id = 0x2a;
            request.Length = 0x01;
            requests.Add("SET_BLUETOOTH_ACTIVE_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GET_UART_PORT_SELECTION_REQ;
            request.Size = 13;
            request.Id = 0x2b;
            request.Length = 0x0C;
            requests.Add("GET_UART_PORT_SELECTION_REQ", request);

            // SetPrimaryCommSettings sends this id with the profile's zcLRi0 value cast to one
            // byte.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_PRIM_COMM_SETTINGS_REQ;
            request.Size = 2;
            request.Id = 0x2c;
            request.Length = 0x01;
            requests.Add("SET_PRIM_COMM_SETTINGS_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GET_PRIM_COMM_SETTINGS_REQ;
            request.Size = 1;
            request.Id = 0x2d;
            request.Length = 0x01;
            requests.Add("GET_PRIM_COMM_SETTINGS_REQ", request);

            // SetBaudRate allocates from this Size: the id plus one byte that is 0 or 1.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_BAUD_RATE_REQ;
            request.Size = 2;
            request.Id = 0x2e;
            request.Length = 0x01;
            requests.Add("SET_BAUD_RATE_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_AXIS_MAP_REQ;
            request.Size = 1;
            request.Id = 0x2f;
            request.Length = 0x01;
            requests.Add("SET_AXIS_MAP_REQ", request);

            // SetAxisOrientation builds 5 bytes itself, which matches this Size: the id plus four
            // orientation codes.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_AXIS_ORIENT_CMD_REQ;
            request.Size = 5;
            request.Id = 0x30;
            request.Length = 0x04;
            requests.Add("SET_AXIS_ORIENT_CMD_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GET_SELF_TEST_STATUS_OUTPUT_SEL_REQ;
            request.Size = 1;
            request.Id = 0x31;
            request.Length = 0x01;
            requests.Add("GET_SELF_TEST_STATUS_OUTPUT_SEL_REQ", request);

            // SetFusionAlignVector sends this id with the profile's n7Dsi0 value cast to one byte.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_FUSION_ALIGN_VEC_REQ;
            request.Size = 2;
            request.Id = 0x32;
            request.Length = 0x01;
            requests.Add("SET_FUSION_ALIGN_VEC_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_USER_AXIS_SIGN_REQ;
            request.Size = 1;
            request.Id = 0x33;
            request.Length = 0x01;
            requests.Add("SET_USER_AXIS_SIGN_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GET_USER_AXIS_SIGN_REQ;
            request.Size = 2;
            request.Id = 0x34;
            request.Length = 0x01;
            requests.Add("GET_USER_AXIS_SIGN_REQ", request);

            // GetAcbStream sends this id with a zero byte and waits for an acknowledgement.
            request = new RequestEntry();
            request.Kind = RequestKind.GET_ACB_STREAM;
            request.Size = 1;
            request.Id = 0x35;
            request.Length = 0x01;
            requests.Add("GET_ACB_STREAM", request);

            // ReadRegister sends this id with one zero byte and waits with WaitForReply instead of
            // WaitForAck.
            request = new RequestEntry();
            request.Kind = RequestKind.READ_REGISTER_REQ;
            request.Size = 1;
            request.Id = 0x36;
            request.Length = 0x01;
            requests.Add("READ_REGISTER_REQ", request);

            request = new RequestEntry();
            // GetErrors sends this id with its argument byte and reads the answer from Reply.
            request.Kind = RequestKind.GET_INST_ERRORS_REQ;
            request.Size = 2;
            request.Id = 0x37;
            request.Length = 0x01;
            requests.Add("GET_INST_ERRORS_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GET_AMDEF_SETTINGS_REQ;
            request.Size = 2;
            request.Id = 0x38;
            request.Length = 0x01;
            requests.Add("GET_AMDEF_SETTINGS_REQ", request);

            // EnableStream sends this id with its argument truncated to one byte and does not
            // wait.
            request = new RequestEntry();
            request.Kind = RequestKind.ENABLE_DATA_STREAM_REQ;
            request.Size = 2;
            request.Id = 0x39;
            request.Length = 0x01;
            requests.Add("ENABLE_DATA_STREAM_REQ", request);

            // GetOrientation sends this id and reads one byte and a 32-bit value from Reply.
            request = new RequestEntry();
            request.Kind = RequestKind.GET_ORIENTATION_REQ;
            request.Size = 1;
            request.Id = 0x3a;
            request.Length = 0x01;
            requests.Add("GET_ORIENTATION_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_GYRO_FILTER_TYPE_REQ;
            request.Size = 1;
            request.Id = 0x3b;
            request.Length = 0x01;
            requests.Add("SET_GYRO_FILTER_TYPE_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GET_GYRO_FILTER_TYPE_REQ;
            request.Size = 1;
            request.Id = 0x3c;
            request.Length = 0x01;
            requests.Add("GET_GYRO_FILTER_TYPE_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_ACCELEROMETER_RANGE_REQ;
            request.Size = 1;
            request.Id = 0x3d;
            request.Length = 0x01;
            requests.Add("SET_ACCELEROMETER_RANGE_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GET_ACCELEROMETER_RANGE_REQ;
            request.Size = 1;
            request.Id = 0x3e;
            request.Length = 0x01;
            requests.Add("GET_ACCELEROMETER_RANGE_REQ", request);

            // RequestTemperature sends this id and waits for an acknowledgement only. No reply
            // data is copied for it.
            request = new RequestEntry();
            request.Kind = RequestKind.GET_TEMPERATURE_REQ;
            request.Size = 1;
            request.Id = 0x3f;
            request.Length = 0x01;
            requests.Add("GET_TEMPERATURE_REQ", request);

            // RequestStatus sends this id with an argument byte from 0 to 20. Larger values are
            // refused before any send.
            request = new RequestEntry();
            request.Kind = RequestKind.STATUS_REQ;
            request.Size = 2;
            request.Id = 0x50;
            request.Length = 0x01;
            requests.Add("STATUS_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_GYRO_FILTER;
            request.Size = 1;
            request.Id = 0x51;
            request.Length = 0x01;
            requests.Add("SET_GYRO_FILTER", request);

            // SetTest sends this id with a 0/1 byte taken from the profile's Lf9MQk0 flag.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_TEST_REQ;
            request.Size = 2;
            request.Id = 0x52;
            request.Length = 0x01;
            requests.Add("SET_TEST_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_CORR_GYRO_VECTOR_REQ;
            request.Size = 1;
            request.Id = 0x53;
            request.Length = 0x01;
            requests.Add("SET_CORR_GYRO_VECTOR_REQ", request);

            // ClearErrors sends this id with a zero byte.
            request = new RequestEntry();
            request.Kind = RequestKind.CLEAR_ERRORS_REQ;
            request.Size = 1;
            request.Id = 0x54;
            request.Length = 0x01;
            requests.Add("CLEAR_ERRORS_REQ", request);

            // SetImuType allocates from this Size when its first flag is set: the id plus three
            // values.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_IMU_TYPE_REQ;
            request.Size = 4;
            request.Id = 0x55;
            request.Length = 0x03;
            requests.Add("SET_IMU_TYPE_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.GET_CORR_GYRO_VECTOR_STREAM;
            request.Size = 2;
            request.Id = 0x56;
            request.Length = 0x01;
            requests.Add("GET_CORR_GYRO_VECTOR_STREAM", request);

            // The largest entry. Size 79 leaves 78 bytes after the id.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_CORR_COEFF_REQ;
            request.Size = 79;
            request.Id = 0x57;
            request.Length = 0x4E;
            requests.Add("SET_CORR_COEFF_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_INT_CBIT_REQ;
            request.Size = 2;
            request.Id = 0x58;
            request.Length = 0x01;
            requests.Add("SET_INT_CBIT_REQ", request);

            // SetFusionRoutine allocates eight bytes from this Size: the id, three values at
            // indices 1 to 3, and four slot codes at indices 4 to 7.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_FUSION_ROUTINE_REQ;
            request.Size = 8;
            request.Id = 0x59;
            request.Length = 0x07;
            requests.Add("SET_FUSION_ROUTINE_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_REF_VEC_ID_THRESH_REQ;
            request.Size = 2;
            request.Id = 0x5a;
            request.Length = 0x01;
            requests.Add("SET_REF_VEC_ID_THRESH_REQ", request);

            request = new RequestEntry();
            request.Kind = RequestKind.SET_CENTRIPETAL_COEFF_REQ;
            request.Size = 3;
            request.Id = 0x5b;
            request.Length = 0x02;
            requests.Add("SET_CENTRIPETAL_COEFF_REQ", request);

            // GetEulerAngles sends this id with its argument and reads the answer from Reply.
            request = new RequestEntry();
            request.Kind = RequestKind.GET_EULER_ANGLES_STREAM;
            request.Size = 2;
            request.Id = 0x5c;
            request.Length = 0x01;
            requests.Add("GET_EULER_ANGLES_STREAM", request);

            // ClearStreamingSlots allocates from this Size and sends the id with a single zero
            // byte.
            request = new RequestEntry();
            request.Kind = RequestKind.SET_STREAMING_SLOTS_REQ;
            request.Size = 2;
            request.Id = 0x5d;
            request.Length = 0x01;
            requests.Add("SET_STREAMING_SLOTS_REQ", request);
        }

        /// <summary>
        /// Builds the reply table that ParseFrames uses to recognise frames and to know how many
        /// payload bytes to expect.
        /// </summary>
        private void BuildReplyTable()
        {
            // With id 0x00 and payload length 0, the three bytes 9A 00 9A form a complete frame,
            // because the checksum is 0x9A ^ 0x00 = 0x9A. ParseFrames has no case for this kind,
            // so such a frame is consumed without effect.
            ReplyEntry response = new ReplyEntry();
            response.Kind = ReplyKind.LZiltw0;
            response.Id = 0x00;
            response.Length = 0x00;
            // Ο.Е(ReplyEntry) returns the entry's Id, so each key is the id byte that follows the
            // header on the wire.
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // The frame 9A 8F 00 15 is a successful acknowledgement. Its checksum is 0x9A ^ 0x8F ^
            // 0x00 = 0x15, and the status byte 0 at packet[2] means Acknowledged.
            response.Kind = ReplyKind.Acknowledgement;
            response.Id = 0x8F;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // A 30-byte payload makes a 33-byte frame. ParseFrames waits until all 33 bytes are
            // buffered before checking it, and no case handles this kind.
            response.Kind = ReplyKind.SLN7cP0;
            response.Id = 0x90;
            response.Length = 0x1E;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.SKNmCT0;
            response.Id = 0x92;
            response.Length = 0x08;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.TN532;
            response.Id = 0x93;
            response.Length = 0x0D;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.iTyb40;
            response.Id = 0x97;
            response.Length = 0x03;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.z36IV;
            response.Id = 0x99;
            response.Length = 0x03;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.L4hQHO0;
            response.Id = 0x9B;
            response.Length = 0x03;
            // The ids jump from 0x99 to 0x9B. 0x9A is the header byte and is not a reply id, so
            // when the header is followed by a second 0x9A, the first one is always rejected as a
            // frame start.
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.INZuV0;
            response.Id = 0x9D;
            response.Length = 0x02;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.LnToLX0;
            response.Id = 0x9F;
            response.Length = 0x05;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.IcQra;
            response.Id = 0xA1;
            response.Length = 0x03;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.Ll1L72;
            response.Id = 0xA3;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.SgHpZ;
            response.Id = 0xA6;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.SwG6OI;
            response.Id = 0xAA;
            response.Length = 0x0C;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.C035N;
            response.Id = 0xAB;
            response.Length = 0x09;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.ShKrie0;
            response.Id = 0xAD;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.SU51hW;
            response.Id = 0xAF;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.Li8v7p0;
            response.Id = 0xB1;
            response.Length = 0x04;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.LEIbB80;
            response.Id = 0xB3;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // This entry and those for 0xB7, 0xB8, 0xBA and 0xDC are the kinds that ParseFrames
            // hands to CopyReply. Their lengths are 1, 24, 60, 5 and 32, so every copy stays well
            // inside the 1024-byte Reply.
            response.Kind = ReplyKind.uK9oB0;
            response.Id = 0xB6;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.dVmqm;
            response.Id = 0xB7;
            response.Length = 0x18;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // At 60 bytes, the longest payload copied into Reply.
            response.Kind = ReplyKind.LaRukd0;
            response.Id = 0xB8;
            response.Length = 0x3C;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // The frame 9A B9 01 22 sets StreamEnabled, because its checksum is 0x9A ^ 0xB9 ^ 0x01
            // = 0x22. The payload byte itself is not examined.
            response.Kind = ReplyKind.StreamEnabled;
            response.Id = 0xB9;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.u3hBQ0;
            response.Id = 0xBA;
            response.Length = 0x05;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.mYorB;
            response.Id = 0xBB;
            response.Length = 0x03;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.SSgJXl0;
            response.Id = 0xBC;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.LKgymQ;
            response.Id = 0xBD;
            response.Length = 0x0C;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.Ly6rKk;
            response.Id = 0xBE;
            response.Length = 0x0C;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.DFY9L0;
            response.Id = 0xD1;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.LchThu0;
            response.Id = 0xD3;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.StDyyd0;
            response.Id = 0xD6;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // Payload length 0x4E (78) is the largest in the table, so a frame of this kind needs
            // 81 buffered bytes before it can be checked.
            response.Kind = ReplyKind.ggQ6Y0;
            response.Id = 0xD8;
            response.Length = 0x4E;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            response.Kind = ReplyKind.i1dpM0;
            response.Id = 0xDA;
            response.Length = 0x07;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // Handled by the same CopyReply path as the 0xB6 to 0xBA group, through the separate
            // forwarder xt.
            response.Kind = ReplyKind.LjmXgj;
            response.Id = 0xDC;
            response.Length = 0x20;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // The same one-byte status as Acknowledgement with the opposite meaning: zero here
            // gives Failed.
            response.Kind = ReplyKind.InvertedAcknowledgement;
            response.Id = 0xDD;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // Length 22 is a 4-byte timestamp plus six 3-byte values, exactly what DecodeSixValues
            // reads from packet offsets 2 to 23.
            response.Kind = ReplyKind.qzxtt0;
            response.Id = 0x80;
            response.Length = 0x16;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // Length 13 is a 4-byte timestamp plus three 3-byte values for DecodeThreeValues.
            response.Kind = ReplyKind.SGwZdk0;
            response.Id = 0x81;
            response.Length = 0x0D;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // Length 9 is a 4-byte timestamp plus one 3-byte value and one 2-byte value for
            // DecodeValueAndShort.
            response.Kind = ReplyKind.Lvs3hb0;
            response.Id = 0x82;
            response.Length = 0x09;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // Length 7 is a 4-byte timestamp plus a 2-byte value and one byte for
            // DecodeShortAndByte.
            response.Kind = ReplyKind.aq9kS;
            response.Id = 0x83;
            response.Length = 0x07;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // Length 9 is a 4-byte timestamp plus one bit byte and two 2-byte values for
            // DecodeBitsAndShorts.
            response.Kind = ReplyKind.eYhPB0;
            response.Id = 0x84;
            response.Length = 0x09;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // Length 6 is a 4-byte timestamp plus a bit byte and one more byte for
            // DecodeBitsAndByte.
            response.Kind = ReplyKind.OiwOs0;
            response.Id = 0x85;
            response.Length = 0x06;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // Length 13 is a 4-byte timestamp plus nine bytes for DecodeNineBytes.
            response.Kind = ReplyKind.LQ0p7j0;
            response.Id = 0x86;
            response.Length = 0x0D;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // Length 5 is a 4-byte timestamp plus one byte for DecodeOneByte.
            response.Kind = ReplyKind.jm9rF;
            response.Id = 0x87;
            response.Length = 0x05;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // ParseFrames routes this kind to IgnoreFrame, so a valid frame is consumed and has no
            // effect.
            response.Kind = ReplyKind.ccAMp0;
            response.Id = 0x88;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // One status byte, which DecodeStatus reads at packet[2].
            response.Kind = ReplyKind.Status;
            response.Id = 0x89;
            response.Length = 0x01;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // Length 30 is a 4-byte timestamp plus four 2-byte values and six 3-byte values, in
            // the order DecodeQuaternion reads them.
            response.Kind = ReplyKind.Quaternion;
            response.Id = 0x8A;
            response.Length = 0x1E;
            this.replies.Add(Device.Ο.Е(response), response);
            response = new ReplyEntry();
            // DecodeSeventeenBytes reads 4 + 17 = 21 of these 22 payload bytes. The last one
            // counts only toward the checksum.
            response.Kind = ReplyKind.LGSTRz0;
            response.Id = 0x8B;
            response.Length = 0x16;
            // replies is keyed by the reply id (Id), so each id may appear only once.
            // Dictionary.Add throws on a duplicate, which would fail the constructor. Length is the
            // payload length between the id and the checksum.
            this.replies.Add(Device.Ο.Е(response), response);
            // Length 12 is a 4-byte timestamp plus four 2-byte values for DecodeFourShorts.
            response = new ReplyEntry();
            response.Kind = ReplyKind.Gbqv30;
            response.Id = 0x8C;
            response.Length = 0x0C;
            this.replies.Add(Device.Ο.Е(response), response);
        }

        /// <summary>
        /// Opens the port named in the settings at 115200 baud, 8 data bits, no parity and one stop
        /// bit. It returns true without doing anything when the port is already open, or when the
        /// name is empty or equals defaultPortName. It returns false only when opening throws,
        /// after showing a message box.
        /// </summary>
        public bool OpenPort()
        {
            // An open port is left as it is. No new instance is made and no new settings are
            // applied, and the handlers attached earlier stay in place.
            if (Device.Ο.tl(Device.Ο.rv(this)))
            {
                return true;
            }
            // The name is the profile's Lyxf1t string. tm takes its Length, so a null name throws
            // here, before the try block. Because the comparison is ordinal, "com2" does not match
            // "COM2", and opening it would be attempted.
            if (Device.Ο.tm(Device.Ο.Е(Device.Ο.rw(this))) == 0 || Device.Ο.Е((object)Device.Ο.Е(Device.Ο.rw(this)), Device.Ο.Е()))
            {
                return true;
            }
            try
            {
                // The handlers are attached to this new instance only. Any earlier SerialPort
                // object in Port keeps its own handlers.
                this.Port = new SerialPort(Device.Ο.Е(Device.Ο.rw(this)), 115200, Parity.None, 8, StopBits.One);
                // A 512 KiB read buffer gives room for bursts of streamed frames while
                // DataReceived is busy parsing.
                Device.Ο.Е(Device.Ο.rv(this), 524288);
                // Ο.Е with a SerialDataReceivedEventHandler adds OnDataReceived to DataReceived.
                // From then on, parsing runs on whatever thread raises that event.
                Device.Ο.Е(Device.Ο.rv(this), new SerialDataReceivedEventHandler(this.OnDataReceived));
                // ErrorReceived goes to OnErrorReceived, which only shows a message box.
                Device.Ο.Е(Device.Ο.rv(this), new SerialErrorReceivedEventHandler(this.OnErrorReceived));
                // Open is the only step that touches the device. If it throws, Port still holds
                // the new, unopened instance with both handlers attached, and a later OpenPort
                // call creates yet another one.
                Device.Ο.tn(Device.Ο.rv(this));
            }
            catch (Exception ex)
            {
                // {0} is the configured port name and {1} is the exception message. The box blocks
                // the calling thread until it is dismissed.
                Device.Ο.Е(Device.Ο.Е("Invalid Comm Port: {0}\n{1} \n please make sure only the comm port used with your unit is listed, not those of other devices.", Device.Ο.Е(Device.Ο.rw(this)), Device.Ο.to(ex)), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Reached only after Open returned without throwing.
            return true;
        }

        /// <summary>
        /// Connect sequence: open the port, confirm the unit answers GET_ACC_REQ, then clear both
        /// the local receive stream and the port buffers. It stops at the first failing step.
        /// </summary>
        public bool Connect()
        {
            // tp calls OpenPort. OpenPort reports true for an empty or default name without
            // opening anything. The next step then runs against a closed port: WritePort sends
            // nothing, and both ConfirmDevice attempts run to their timeout.
            if (!Device.Ο.tp(this))
            {
                return false;
            }
            // tq calls ConfirmDevice. In the worst case it takes two reply timeouts plus 1150 ms
            // of fixed sleeps: 100 ms inside each of two Sends, then 100, 750 and 100 ms.
            if (!Device.Ο.tq(this))
            {
                return false;
            }
            // Drops bytes left over from the confirmation exchange, so the next parse starts from
            // an empty stream.
            Device.Ο.tr(this);
            // Then clears the port's own input and output buffers. Errors there are swallowed.
            Device.Ο.ts(this);
            return true;
        }

        /// <summary>
        /// Closes the port only if it is open. The SerialPort object and its handlers stay in Port,
        /// and Received and ackState are left as they are.
        /// </summary>
        public void Disconnect()
        {
            if (!Device.Ο.tt(Device.Ο.rv(this)))
            {
                return;
            }
            // tu calls SerialPort.Close. Exceptions from it are not caught here.
            Device.Ο.tu(Device.Ο.rv(this));
        }

        /// <summary>
        /// Sends RESTART and waits for the acknowledgement. The wait length comes from
        /// RestartTimeout instead of the usual ReplyTimeout.
        /// </summary>
        public bool Restart()
        {
            // Two bytes, although the table Size is 1. Send frames the whole request.Length, so
            // the zero argument is transmitted.
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["RESTART"]);
            // Ο.Е(object, byte[], bool) is Send with awaitAck true, which sets ackState to Pending
            // before writing.
            Device.Ο.Е(this, request, true);
            // Set after Send returns. WaitForAck keeps polling only while this is true and
            // ackState is still Pending.
            this.awaitingAck = true;
            // tv asks the main form for RestartTimeout. WaitForAck ignores the bool argument
            // false.
            return Device.Ο.Е(this, Device.Ο.tv(Device.Ο.rx(this)), false);
        }

        /// <summary>
        /// A new stream is assigned instead of truncating the old one, so a snapshot that
        /// ParseFrames already took with ToArray is not affected.
        /// </summary>
        public void ClearReceived()
        {
            this.Received = new System.IO.MemoryStream();
        }

        /// <summary>
        /// Pulls every complete, checksum-valid frame out of the receive stream Received and
        /// dispatches each one by its id. A frame is [header][id][length payload bytes][checksum],
        /// which is length + 3 bytes in total. The payload length comes from the replies entry for
        /// that id, not from the wire. The loop stops when no header byte is left, or when the last
        /// frame found is still incomplete. Bytes after that point are kept so the next
        /// DataReceived call can finish the frame.
        /// </summary>
        public void ParseFrames()
        {
            // ToArray returns a copy, so the zeroing done below only changes this local buffer and
            // never the stream.
            byte[] buffer = Device.Ο.tw(Device.Ο.ry(this));
            // Ο.Е(object, byte[]) calls FindHeader, so start is the index of the first 0x9A byte
            // or -1. With no header at all the method returns and leaves Received untouched, so
            // header-less bytes stay until a frame is consumed after them or the stream is
            // replaced.
            int start = Device.Ο.Е(this, buffer);
            while (start != -0x1)
            {
                // There is a header but no id byte yet, so wait for more data.
                if (buffer.Length <= start + 0x1)
                {
                    // Received still holds every byte, so this header is examined again on the
                    // next call.
                    return;
                }
                byte id = buffer[start + 0x1];
                // An unknown id means this 154 byte was payload or noise rather than a frame
                // start. Zeroing it makes FindHeader skip it and find the next candidate.
                if (!this.replies.ContainsKey(id))
                {
                    // Example: the buffer is 9A 9A 8F 00 15. At start 0 the id is 0x9A, which is
                    // not a reply id, so index 0 is zeroed. The next search finds the header at
                    // index 1, where 8F 00 15 forms a valid acknowledgement.
                    buffer[start] = 0x00;
                    // xd is FindHeader again. It rescans from index 0 but now passes over the
                    // zeroed byte.
                    start = Device.Ο.xd(this, buffer);
                }
                else
                {
                    // This is the payload length for this id from the response table. The checksum
                    // sits at start + length + 2.
                    int length = Device.Ο.ux(this.replies[id]);
                    // The frame is not complete yet, so return and keep the buffered bytes.
                    // Example: for a payload length of 1 starting at index 0, the checksum is at
                    // index 3, so at least 4 bytes must be buffered.
                    if (start + length + 0x2 >= buffer.Length)
                    {
                        // Returning here leaves Received unchanged. That includes bytes before
                        // start and headers zeroed in this pass, because the zeroing touched only
                        // the local copy.
                        return;
                    }
                    // The checksum is seeded with the header, then XORed over the id and the
                    // payload. It matches how Frame builds outgoing frames.
                    byte checksum = Device.Ο.rz(this);
                    // For a one-byte payload at start 0, the loop covers indices 1 and 2, which
                    // are the id and the payload. The checksum byte at index 3 is compared next.
                    for (int i = start + 0x1; i < start + length + 0x2; i++)
                    {
                        checksum ^= buffer[i];
                    }
                    if (buffer[start + length + 0x2] != checksum)
                    {
                        // On a bad checksum this header is treated as false and the scan moves to
                        // the next 154 byte.
                        buffer[start] = 0x00;
                        // xe is FindHeader. This zeroing also lives only in the local buffer, so
                        // if the method later returns early, these bytes are examined again on the
                        // next call.
                        start = Device.Ο.xe(this, buffer);
                        // If no candidate header remains, the whole buffer is dropped. Without a
                        // header none of it can ever start a frame.
                        if (start == -0x1)
                        {
                            // Within ParseFrames, this is the only path that discards bytes
                            // without consuming a frame.
                            this.Received = new System.IO.MemoryStream();
                            return;
                        }
                    }
                    else
                    {
                        // Copies the full frame, header and checksum included, so the decoders
                        // index the payload from offset 2 (after header and id).
                        byte[] packet = new byte[length + 0x3];
                        // j runs from start to start + length + 2 inclusive, so packet[0] is the
                        // header and packet[length + 2] is the checksum.
                        for (int j = start; j <= start + length + 0x2; j++)
                        {
                            packet[j - start] = buffer[j];
                        }
                        // uy returns the entry's Kind. Kinds without a case below, such as the one
                        // for id 0x00, fall through the switch, and the frame is simply consumed.
                        switch (Device.Ο.uy(replies[id]))
                        {
                            // This reply reports success with a zero status byte. The
                            // InvertedAcknowledgement reply below uses the opposite polarity,
                            // where zero means failure.
                            case ReplyKind.Acknowledgement:
                            {
                                // packet[2] is the single payload byte. The Acknowledgement entry
                                // has length 1, so the packet is four bytes long.
                                if (packet[0x2] == 0x00)
                                {
                                    this.ackState = AckState.Acknowledged;
                                }
                                else
                                {
                                    // Any nonzero status counts as Failed, not just one particular
                                    // code.
                                    this.ackState = AckState.Failed;
                                }
                                break;
                            }
                            // These replies carry raw payload that is copied into Reply for a
                            // waiting synchronous caller; see CopyReply.
                            case ReplyKind.uK9oB0:
                            case ReplyKind.dVmqm:
                            case ReplyKind.LaRukd0:
                            case ReplyKind.u3hBQ0:
                            {
                                // The length passed is the table length for this id, so the whole
                                // payload after the id is copied. When no caller is waiting, the
                                // frame is still consumed.
                                Device.Ο.Е(this, packet, Device.Ο.ux(this.replies[id]));
                                break;
                            }
                            // This only raises the flag. EnableStream clears it before enabling a
                            // stream.
                            case ReplyKind.StreamEnabled:
                            {
                                // The payload byte is not read. Any valid frame of this kind sets
                                // the flag.
                                this.StreamEnabled = true;
                                break;
                            }
                            case ReplyKind.LjmXgj:
                            {
                                // xt is a second forwarder to CopyReply, so this kind is handled
                                // exactly like the four above.
                                Device.Ο.xt(this, packet, Device.Ο.ux(this.replies[id]));
                                break;
                            }
                            case ReplyKind.InvertedAcknowledgement:
                            {
                                if (packet[0x2] == 0x00)
                                {
                                    this.ackState = AckState.Failed;
                                }
                                else
                                {
                                    // Any nonzero value counts as Acknowledged here.
                                    this.ackState = AckState.Acknowledged;
                                }
                                break;
                            }
                            case ReplyKind.qzxtt0:
                            {
                                // Each decoder below receives the full packet. Its payload offsets
                                // therefore start at 2, and the 32-bit timestamp occupies
                                // packet[2] to packet[5].
                                Device.Ο.xf(this, packet);
                                break;
                            }
                            case ReplyKind.SGwZdk0:
                            {
                                Device.Ο.xg(this, packet);
                                break;
                            }
                            case ReplyKind.Lvs3hb0:
                            {
                                Device.Ο.xh(this, packet);
                                break;
                            }
                            case ReplyKind.aq9kS:
                            {
                                Device.Ο.xi(this, packet);
                                break;
                            }
                            case ReplyKind.eYhPB0:
                            {
                                Device.Ο.xj(this, packet);
                                break;
                            }
                            case ReplyKind.OiwOs0:
                            {
                                Device.Ο.xk(this, packet);
                                break;
                            }
                            case ReplyKind.LQ0p7j0:
                            {
                                Device.Ο.xl(this, packet);
                                break;
                            }
                            case ReplyKind.jm9rF:
                            {
                                Device.Ο.xm(this, packet);
                                break;
                            }
                            case ReplyKind.ccAMp0:
                            {
                                // xn goes to IgnoreFrame, which has an empty body.
                                Device.Ο.xn(this, packet);
                                break;
                            }
                            case ReplyKind.Status:
                            {
                                // xo goes to DecodeStatus, which reads a single byte and no
                                // timestamp.
                                Device.Ο.xo(this, packet);
                                break;
                            }
                            case ReplyKind.Quaternion:
                            {
                                // xp goes to DecodeQuaternion, which also writes to view and may
                                // write a log line while holding view.Sync.
                                Device.Ο.xp(this, packet);
                                break;
                            }
                            case ReplyKind.LGSTRz0:
                            {
                                Device.Ο.xq(this, packet);
                                break;
                            }
                            case ReplyKind.Gbqv30:
                            {
                                Device.Ο.xr(this, packet);
                                break;
                            }
                        }
                        // Rebuilds the stream from the bytes after the consumed frame, so leftover
                        // data survives. Then the scan restarts on the shortened buffer.
                        this.Received = new System.IO.MemoryStream();
                        // Example: a 10-byte buffer with a 4-byte frame at start 2 consumes
                        // indices 0 to 5 (start + length + 3 = 6), so indices 6 to 9 are written
                        // back. Bytes before the header, and headers zeroed in this pass, are
                        // discarded together with the frame.
                        Device.Ο.Е(Device.Ο.sa(this), buffer, start + length + 0x3, buffer.Length - (start + length + 0x3));
                        // tx takes a fresh copy of the rebuilt stream, so the new buffer begins
                        // right after the consumed frame.
                        buffer = Device.Ο.tx(Device.Ο.sb(this));
                        // xs is FindHeader on the shortened buffer. -1 ends the loop and keeps the
                        // remainder for the next call.
                        start = Device.Ο.xs(this, buffer);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the index of the first header byte (Header) in frame, or -1 if there is none. It
        /// scans from index 0 every time, which is why rejected headers are zeroed first.
        /// </summary>
        private int FindHeader(byte[] frame)
        {
            // A linear scan. A payload byte of 0x9A looks the same as a header until the id,
            // length and checksum tests reject it.
            for (int i = 0x0; i < frame.Length; i++)
            {
                // sc returns Header (154).
                if (frame[i] == Device.Ο.sc(this))
                {
                    return i;
                }
            }
            // -1 tells ParseFrames that no frame can start in this buffer.
            return -0x1;
        }

        /// <summary>
        /// Copies length payload bytes (from frame offset 2) into Reply. This happens only while
        /// awaitingReply is set, meaning a caller is waiting for this reply. Clearing awaitingReply
        /// marks the reply as delivered. A reply that arrives when nobody is waiting is dropped.
        /// </summary>
        private void CopyReply(byte[] frame, int length)
        {
            // sd reads awaitingReply, which only a WaitForReply call in progress has set.
            if (Device.Ο.sd(this))
            {
                // Payload byte i sits at frame[i + 2], right after the header and id, so Reply[0]
                // is the first payload byte.
                for (int i = 0x0; i < length; i++)
                {
                    this.Reply[i] = frame[i + 0x2];
                }
                // Cleared only after the copy finishes. WaitForReply stops polling when it sees
                // false, and the reader then takes its data from Reply.
                this.awaitingReply = false;
            }
        }

        /// <summary>
        /// Decodes six 24-bit little-endian signed values that follow the 32-bit timestamp at
        /// offset 2. Value i takes bytes 6 + 3i to 8 + 3i.
        /// </summary>
        private void DecodeSixValues(byte[] frame)
        {
            // The timestamp at packet[2] to packet[5] is read in host byte order, which
            // BitConverter.IsLittleEndian describes.
            int timestamp = BitConverter.ToInt32(frame, 0x2);
            int[] values = new int[6];
            for (int i = 0x0; i < 6; i++)
            {
                // A fresh array is made each time, so the fourth byte stays 0 for non-negative
                // values. Example: 01 00 00 gives 1, and FF FF 7F gives 8388607.
                byte[] raw = new byte[4];
                for (int j = 0x0; j < 3; j++)
                {
                    // For i = 5 this reads frame[21], frame[22] and frame[23], the last payload
                    // byte before the checksum at index 24.
                    raw[j] = frame[6 + i * 3 + j];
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
            // Ο.Е(object, ReplyKind, int, int[]) calls Store with this kind as the tag. Store's
            // bool result is dropped.
            Device.Ο.Е(this.Readings, ReplyKind.qzxtt0, timestamp, values);
            // rx is MainForm. A null form skips the notification, but the values are already
            // stored.
            if (Device.Ο.rx(this) != null)
            {
                // ty calls OnReading on the form. It runs on the thread that parsed the frame,
                // which is the serial event thread or the PollPort thread, not the UI thread.
                Device.Ο.ty(Device.Ο.rx(this));
            }
        }

        /// <summary>
        /// Decodes a frame with four 16-bit signed values at offsets 6 to 13, followed by six
        /// 24-bit signed values at offsets 14 to 31. All of them go into values[0..9].
        /// </summary>
        private void DecodeQuaternion(byte[] frame)
        {
            int timestamp = BitConverter.ToInt32(frame, 0x2);
            int[] values = new int[10];
            for (int i = 0x0; i < 4; i++)
            {
                byte[] raw = new byte[4];
                for (int j = 0x0; j < 2; j++)
                {
                    // For i = 3 this reads frame[12] and frame[13], the last of the four 16-bit
                    // values.
                    raw[j] = frame[6 + i * 2 + j];
                }
                // Sign-extends from 16 to 32 bits. Example: bytes 00 80 give -32768.
                if ((raw[1] & 128) != 0)
                {
                    // Both upper bytes become 0xFF. Example: the bytes 18 FC give 0xFFFFFC18,
                    // which is -1000.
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
                    // For k = 5 this reads frame[29] to frame[31]. The checksum of a Quaternion
                    // frame sits at index 32.
                    raw[l] = frame[14 + k * 3 + l];
                }
                if ((raw[2] & 128) != 0)
                {
                    raw[3] = byte.MaxValue;
                }
                // values[4] to values[9] hold the six 24-bit values.
                values[k + 4] = BitConverter.ToInt32(raw, 0x0);
            }
            // The first four values are scaled by 1/10000 and written to one of two field groups
            // in view, depending on viewGroup. Example: a raw value of 5000 becomes 0.5f.
            if (this.viewGroup == 1)
            {
                // Dividing by 10000f yields a float. Example: -1000 becomes -0.1.
                this.view.QuaternionW = values[0] / 10000f;
                this.view.QuaternionX = values[1] / 10000f;
                this.view.QuaternionY = values[2] / 10000f;
                this.view.QuaternionZ = values[3] / 10000f;
            }
            else
            {
                // Any viewGroup other than 1, 0 included, selects these fields.
                this.view.SecondW = values[0] / 10000f;
                this.view.SecondX = values[1] / 10000f;
                this.view.SecondY = values[2] / 10000f;
                this.view.SecondZ = values[3] / 10000f;
            }
            // The log line is written while holding view.Sync, so it reads a consistent set of view
            // fields. Logging happens only when viewGroup is 1.
            bool lockTaken = false;
            object sync = null;
            try
            {
                // Ο.Е(object, ref bool) is Monitor.Enter, which blocks until view.Sync is free.
                // The view writes above happen before the lock is taken.
                Device.Ο.Е(sync = this.view.Sync, ref lockTaken);
                if (this.viewGroup == 1)
                {
                    // vn calls WriteLogLine. Its false result on a write failure is ignored.
                    Device.Ο.vn(this, timestamp);
                }
            }
            finally
            {
                // Exit only if Enter actually took the lock. Monitor.Enter(obj, ref bool) sets
                // lockTaken even when it throws after acquiring.
                if (lockTaken)
                {
                    // tz calls Monitor.Exit on the same object that was locked.
                    Device.Ο.tz(sync);
                }
            }
        }

        /// <summary>
        /// Opens (or reopens) the log file path in append mode with ASCII encoding. Any previous
        /// writer is closed first. If the open fails, log is left null and the method returns
        /// false.
        /// </summary>
        public bool StartLog(string path)
        {
            // An existing writer is closed first, which flushes its buffered lines. The same path
            // may then be opened again.
            if (this.log != null)
            {
                // ua closes the old writer. An exception from Close is not caught, and log then
                // still refers to that writer.
                Device.Ο.ua(this.log);
            }
            try
            {
                // Passing true appends to earlier content. vd supplies ASCII, so characters
                // outside ASCII are written as '?'.
                this.log = new System.IO.StreamWriter(path, true, Device.Ο.vd());
            }
            catch (Exception)
            {
                this.log = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does nothing when no log is open.
        /// </summary>
        public void StopLog()
        {
            if (this.log != null)
            {
                // ub closes the writer, which flushes any buffered lines to the file.
                Device.Ο.ub(this.log);
                // Nulled afterwards, so a later WriteLogLine fails and returns false.
                this.log = null;
            }
        }

        /// <summary>
        /// Writes one space-separated log line: the timestamp, then nine readings from view.
        /// Negative-capable columns use a leading space for positives so the columns stay aligned.
        /// Any write error, including log being null, is swallowed and reported only through the
        /// false return.
        /// </summary>
        private bool WriteLogLine(int timestamp)
        {
            try
            {
                // vl writes to the log (sv) with WriteLine. AutoFlush is not set here, so lines
                // reach the file when the writer's buffer fills or when it is closed. Each value
                // comes from a pair of forwarders: one returns view, the other a matrix field such
                // as M00. The text after the tab contains no braces and is written literally.
                Device.Ο.vl(Device.Ο.sv(this), Device.Ο.Е("{0} {1:0.############} {2: 0.############;-0.############} {3: 0.############;-0.############} {4: 0.############;-0.############} {5:0.############} {6:0.############} {7: 0.############;-0.############} {8:0.############} {9:0.############}\t#[337:0.############:0.############:0.############]", new object[]
                {
                    timestamp,
                    Device.Ο.yx(Device.Ο.sw(this)),
                    Device.Ο.yy(Device.Ο.sx(this)),
                    Device.Ο.yz(Device.Ο.sy(this)),
                    Device.Ο.za(Device.Ο.sz(this)),
                    Device.Ο.zb(Device.Ο.ta(this)),
                    Device.Ο.zc(Device.Ο.tb(this)),
                    Device.Ο.zd(Device.Ο.tc(this)),
                    Device.Ο.ze(Device.Ο.td(this)),
                    Device.Ο.yx(Device.Ο.te(this)),
                    Device.Ο.zf(Device.Ο.tf(this))
                }));
            }
            catch (Exception)
            {
                // A null log also ends up here, through the NullReferenceException thrown by
                // WriteLine.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Three 24-bit signed values at offsets 6 to 14, decoded like DecodeSixValues.
        /// </summary>
        private void DecodeThreeValues(byte[] frame)
        {
            // The timestamp sits at the same position as in the other stream decoders.
            int timestamp = BitConverter.ToInt32(frame, 0x2);
            int[] values = new int[3];
            for (int i = 0x0; i < 3; i++)
            {
                byte[] raw = new byte[4];
                for (int j = 0x0; j < 3; j++)
                {
                    // For i = 2 this reads frame[12] to frame[14]. The checksum sits at index 15.
                    raw[j] = frame[6 + i * 3 + j];
                }
                if ((raw[2] & 128) != 0)
                {
                    raw[3] = byte.MaxValue;
                }
                values[i] = BitConverter.ToInt32(raw, 0x0);
            }
            // Stored under SGwZdk0, followed by the same form notification as the other decoders.
            Device.Ο.Е(this.Readings, ReplyKind.SGwZdk0, timestamp, values);
            if (Device.Ο.rx(this) != null)
            {
                Device.Ο.ty(Device.Ο.rx(this));
            }
        }

        /// <summary>
        /// One 24-bit signed value at offsets 6 to 8, then a 16-bit signed value at offset 9.
        /// </summary>
        private void DecodeValueAndShort(byte[] frame)
        {
            int timestamp = BitConverter.ToInt32(frame, 0x2);
            int[] values = new int[2];
            byte[] raw = new byte[4];
            for (int i = 0x0; i < 3; i++)
            {
                // Bytes 6, 7 and 8 form the 24-bit value.
                raw[i] = frame[6 + i];
            }
            if ((raw[2] & 128) != 0)
            {
                raw[3] = byte.MaxValue;
            }
            values[0x0] = BitConverter.ToInt32(raw, 0x0);
            // ToInt16 at offset 9 reads bytes 9 and 10. The short keeps its sign when it is
            // widened to int. Example: 9C FF gives -100.
            values[1] = BitConverter.ToInt16(frame, 9);
            Device.Ο.Е(this.Readings, ReplyKind.Lvs3hb0, timestamp, values);
            if (Device.Ο.rx(this) != null)
            {
                Device.Ο.ty(Device.Ο.rx(this));
            }
        }

        /// <summary>
        /// One 16-bit signed value at offset 6 and one unsigned byte at offset 8.
        /// </summary>
        private void DecodeShortAndByte(byte[] frame)
        {
            int timestamp = BitConverter.ToInt32(frame, 0x2);
            int[] values = new int[2];
            // Bytes 6 and 7 are read as a signed 16-bit value.
            values[0] = BitConverter.ToInt16(frame, 6);
            // Byte 8 stays unsigned, so it ranges from 0 to 255.
            values[1] = frame[8];
            Device.Ο.Е(this.Readings, ReplyKind.aq9kS, timestamp, values);
            if (Device.Ο.rx(this) != null)
            {
                Device.Ο.ty(Device.Ο.rx(this));
            }
        }

        /// <summary>
        /// The low four bits of byte 6 become values[0..3], least significant bit first. Example:
        /// 0x05 gives 1, 0, 1, 0. Two 16-bit signed values at offsets 7 and 9 go to values[4] and
        /// values[5].
        /// </summary>
        private void DecodeBitsAndShorts(byte[] frame)
        {
            int timestamp = BitConverter.ToInt32(frame, 0x2);
            int[] values = new int[6];
            byte bits = frame[6];
            for (int i = 0x0; i < 4; i++)
            {
                // values[i] is bit i of byte 6. Bits above the fourth are discarded, so 0xF5 gives
                // the same 1, 0, 1, 0 as 0x05.
                values[i] = bits & 1;
                // Integer division by 2 shifts the byte right by one bit.
                bits /= 2;
            }
            // j steps by 2 to follow the byte offset, so j / 2 + 4 lands on indices 4 and 5.
            for (int j = 0x0; j < 4; j += 0x2)
            {
                // j = 0 reads bytes 7 and 8 into values[4], and j = 2 reads bytes 9 and 10 into
                // values[5].
                values[j / 2 + 4] = BitConverter.ToInt16(frame, 7 + j);
            }
            Device.Ο.Е(this.Readings, ReplyKind.eYhPB0, timestamp, values);
            if (Device.Ο.rx(this) != null)
            {
                Device.Ο.ty(Device.Ο.rx(this));
            }
        }

        /// <summary>
        /// The low four bits of byte 6 are unpacked as in DecodeBitsAndShorts, followed by one
        /// unsigned byte at offset 7.
        /// </summary>
        private void DecodeBitsAndByte(byte[] frame)
        {
            int timestamp = BitConverter.ToInt32(frame, 0x2);
            int[] values = new int[5];
            byte bits = frame[6];
            for (int i = 0x0; i < 4; i++)
            {
                values[i] = bits & 1;
                bits /= 2;
            }
            // Byte 7 is the last payload byte, and the checksum follows at index 8.
            values[0x4] = frame[7];
            Device.Ο.Е(this.Readings, ReplyKind.OiwOs0, timestamp, values);
            if (Device.Ο.rx(this) != null)
            {
                Device.Ο.ty(Device.Ο.rx(this));
            }
        }

        /// <summary>
        /// One byte at offset 6 followed by eight bytes at offsets 7 to 14, all unsigned.
        /// </summary>
        private void DecodeNineBytes(byte[] frame)
        {
            int timestamp = BitConverter.ToInt32(frame, 0x2);
            int[] values = new int[9];
            values[0] = frame[6];
            for (int i = 0x0; i < 8; i++)
            {
                // i = 7 reads frame[14], the last byte of the 13-byte payload.
                values[1 + i] = frame[7 + i];
            }
            Device.Ο.Е(this.Readings, ReplyKind.LQ0p7j0, timestamp, values);
            if (Device.Ο.rx(this) != null)
            {
                Device.Ο.ty(Device.Ο.rx(this));
            }
        }

        /// <summary>
        /// One byte at offset 6 followed by sixteen bytes at offsets 7 to 22, all unsigned.
        /// </summary>
        private void DecodeSeventeenBytes(byte[] frame)
        {
            int timestamp = BitConverter.ToInt32(frame, 0x2);
            int[] values = new int[17];
            values[0x0] = frame[6];
            for (int i = 0x0; i < 16; i++)
            {
                // i = 15 reads frame[22]. frame[23] is a payload byte that this decoder does not
                // read.
                values[1 + i] = frame[7 + i];
            }
            Device.Ο.Е(this.Readings, ReplyKind.LGSTRz0, timestamp, values);
            if (Device.Ο.rx(this) != null)
            {
                Device.Ο.ty(Device.Ο.rx(this));
            }
        }

        /// <summary>
        /// Four 16-bit signed values at offsets 6 to 13, sign-extended the same way as in
        /// DecodeQuaternion.
        /// </summary>
        private void DecodeFourShorts(byte[] frame)
        {
            int timestamp = BitConverter.ToInt32(frame, 0x2);
            int[] values = new int[4];
            for (int i = 0x0; i < 4; i++)
            {
                byte[] raw = new byte[4];
                for (int j = 0x0; j < 2; j++)
                {
                    // For i = 3 this reads frame[12] and frame[13]. The checksum of this 12-byte
                    // payload sits at index 14.
                    raw[j] = frame[6 + i * 2 + j];
                }
                if ((raw[1] & 128) != 0)
                {
                    raw[2] = byte.MaxValue;
                    raw[3] = byte.MaxValue;
                }
                values[i] = BitConverter.ToInt32(raw, 0x0);
            }
            Device.Ο.Е(this.Readings, ReplyKind.Gbqv30, timestamp, values);
            if (Device.Ο.rx(this) != null)
            {
                Device.Ο.ty(Device.Ο.rx(this));
            }
        }

        /// <summary>
        /// Stores only the timestamp and one unsigned byte from offset 6, under jm9rF.
        /// </summary>
        private void DecodeOneByte(byte[] frame)
        {
            int timestamp = BitConverter.ToInt32(frame, 0x2);
            int[] values = new int[1];
            values[0x0] = frame[6];
            Device.Ο.Е(this.Readings, ReplyKind.jm9rF, timestamp, values);
            if (Device.Ο.rx(this) != null)
            {
                Device.Ο.ty(Device.Ο.rx(this));
            }
        }

        /// <summary>
        /// Has no body. ParseFrames' ccAMp0 case calls it, so those frames are validated and then
        /// dropped.
        /// </summary>
        private void IgnoreFrame(byte[] frame)
        {
        }

        /// <summary>
        /// The single status byte sits at offset 2, right after the id.
        /// </summary>
        private void DecodeStatus(byte[] frame)
        {
            // No timestamp here: the Status payload is a single byte.
            int value = frame[0x2];
            // Checks MainForm first, then passes Profile and the value to its OnStatus. A null
            // form drops the status.
            if (Device.Ο.rx(this) != null)
            {
                Device.Ο.Е(this.MainForm, this.Profile, value);
            }
        }

        /// <summary>
        /// Reports Port.IsOpen. For an empty or default name, OpenPort returns true while this
        /// stays false.
        /// </summary>
        public bool IsPortOpen()
        {
            return Device.Ο.uc(Device.Ο.rv(this));
        }

        /// <summary>
        /// Clears both port buffers. Failures are ignored because this also runs before sends on a
        /// port that may be closed.
        /// </summary>
        public void DiscardPortBuffers()
        {
            // A null Port is skipped without touching anything.
            if (Device.Ο.rv(this) != null)
            {
                try
                {
                    // DiscardInBuffer and DiscardOutBuffer throw InvalidOperationException on a
                    // closed port, and the empty catch absorbs that case.
                    Device.Ο.ud(Device.Ο.rv(this));
                    Device.Ο.ue(Device.Ο.rv(this));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes count bytes if the port is open. It returns false only for a closed port. A write
        /// exception shows a message box and still returns true.
        /// </summary>
        public bool WritePort(byte[] bytes, int count)
        {
            // uf reads IsOpen. A closed port writes nothing and returns false, which Send does not
            // check.
            if (!Device.Ο.uf(Device.Ο.rv(this)))
            {
                return false;
            }
            try
            {
                // xw calls SerialPort.Write with offset 0. The call blocks until the bytes are
                // handed to the driver or WriteTimeout expires, which is infinite unless set.
                Device.Ο.xw(Device.Ο.rv(this), bytes, 0, count);
            }
            catch (Exception ex)
            {
                // The message box blocks the calling thread. Afterwards the method still reports
                // true.
                Device.Ο.vt(Device.Ο.vp("Invalid Comm Port: {0}\n{1} \n please make sure only the comm port used with your unit is listed, not those of other devices.", Device.Ο.Е(Device.Ο.rw(this)), Device.Ο.ug(ex)), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return true;
        }

        /// <summary>
        /// Sends GET_ACC_REQ and, if it is not answered, waits 750 ms (0x2EE) and tries once more.
        /// The 100 ms sleep after each attempt happens whether or not it succeeded.
        /// </summary>
        public bool ConfirmDevice()
        {
            // Two bytes: id 0x15 and a zero. Framed, this is 9A 15 00 8F, because 0x9A ^ 0x15 ^
            // 0x00 = 0x8F.
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["GET_ACC_REQ"]);
            // vx is Send with awaitAck true, so ackState becomes Pending before the write.
            Device.Ο.vx(this, request, true);
            this.awaitingAck = true;
            // uj reads ReplyTimeout from the main form. This attempt waits at most that long.
            bool answered = Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
            Device.Ο.zh(100);
            if (answered)
            {
                return true;
            }
            // zi is Thread.Sleep, which blocks the calling thread for the full 750 ms.
            Device.Ο.zi(0x2EE);
            // The same array is reused. Send clears Received and the port buffers again before
            // writing.
            Device.Ο.vy(this, request, true);
            this.awaitingAck = true;
            answered = Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
            Device.Ο.zj(100);
            // False only after both attempts ended without an acknowledgement.
            return answered;
        }

        /// <summary>
        /// Sends id 0x3F with a zero byte and reports whether it was acknowledged within
        /// ReplyTimeout, then sleeps 100 ms.
        /// </summary>
        public bool RequestTemperature()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["GET_TEMPERATURE_REQ"]);
            Device.Ο.vz(this, request, true);
            this.awaitingAck = true;
            bool answered = Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
            Device.Ο.zk(100);
            return answered;
        }

        /// <summary>
        /// Arguments above 20 (0x14) are refused locally and never sent.
        /// </summary>
        public bool RequestStatus(byte argument)
        {
            // Values 0 to 20 pass. 21 or more returns false without touching the port or ackState.
            if (argument > 0x14)
            {
                return false;
            }
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["STATUS_REQ"]);
            // Example: argument 20 is framed as 9A 50 14 DE, because 0x9A ^ 0x50 ^ 0x14 = 0xDE.
            request[0x1] = argument;
            Device.Ο.wa(this, request, true);
            this.awaitingAck = true;
            bool answered = Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
            Device.Ο.zl(100);
            return answered;
        }

        public bool SetTest()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["SET_TEST_REQ"]);
            // uz reads the profile's Lf9MQk0 flag. True sends 1, false sends 0.
            if (Device.Ο.uz(Device.Ο.rw(this)))
            {
                request[0x1] = 0x01;
            }
            else
            {
                request[0x1] = 0x00;
            }
            Device.Ο.wb(this, request, true);
            this.awaitingAck = true;
            bool answered = Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
            Device.Ο.zm(100);
            return answered;
        }

        /// <summary>
        /// Follows the same steps as RequestTemperature with id 0x54: send, wait for the
        /// acknowledgement, then sleep 100 ms.
        /// </summary>
        public bool ClearErrors()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["CLEAR_ERRORS_REQ"]);
            Device.Ο.wc(this, request, true);
            this.awaitingAck = true;
            bool answered = Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
            Device.Ο.zn(100);
            return answered;
        }

        /// <summary>
        /// The request length comes from the table entry (2 here), so only index 1 is filled.
        /// </summary>
        public bool SetBaudRate()
        {
            string name = "SET_BAUD_RATE_REQ";
            // vw returns the entry's Size, which is 2, so index 1 is the only argument byte.
            byte[] request = new byte[Device.Ο.vw(this.requests[name])];
            request[0x0] = Device.Ο.Е(this.requests[name]);
            // va reads the profile's LPMSmj0. BaudRate has a single member, so 1 is sent only for
            // a value cast from outside the enum.
            if (Device.Ο.va(Device.Ο.rw(this)) == BaudRate.YdYVx)
            {
                request[0x1] = 0x00;
            }
            else
            {
                request[0x1] = 0x01;
            }
            Device.Ο.wg(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        /// <summary>
        /// Sends SET_IMU_TYPE_REQ when the first flag of j.Е is set, and SET_BLD_REQ otherwise. For
        /// SET_BLD_REQ, three zero bytes are sent unless one of the two enable flags is set.
        /// </summary>
        public bool SetImuType()
        {
            byte[] request;
            // Ο.Е(ImuSetting) returns the setting's M4vcM flag, which picks one of the two
            // requests.
            if (Device.Ο.Е(LevyFf0.j.Е(Device.Ο.rw(this))))
            {
                string name = "SET_IMU_TYPE_REQ";
                request = new byte[Device.Ο.vw(this.requests[name])];
                request[0x0] = Device.Ο.Е(this.requests[name]);
                // zw, zx and zy read three int fields of the setting. Each is truncated to its low
                // byte, so 300 is sent as 44.
                request[0x1] = (byte)Device.Ο.zw(LevyFf0.j.Е(Device.Ο.rw(this)));
                request[0x2] = (byte)Device.Ο.zx(LevyFf0.j.Е(Device.Ο.rw(this)));
                request[0x3] = (byte)Device.Ο.zy(LevyFf0.j.Е(Device.Ο.rw(this)));
            }
            else
            {
                string name = "SET_BLD_REQ";
                request = new byte[Device.Ο.vw(this.requests[name])];
                request[0x0] = Device.Ο.Е(this.requests[name]);
                // zz and aaa read LPNnVp0 and LTqIbt. When both are false, three zero bytes are
                // sent instead of the values.
                if (!Device.Ο.zz(LevyFf0.j.Е(Device.Ο.rw(this))) && !Device.Ο.aaa(LevyFf0.j.Е(Device.Ο.rw(this))))
                {
                    request[0x1] = 0x00;
                    request[0x2] = 0x00;
                    request[0x3] = 0x00;
                }
                else
                {
                    request[0x1] = (byte)Device.Ο.zw(LevyFf0.j.Е(Device.Ο.rw(this)));
                    request[0x2] = (byte)Device.Ο.zx(LevyFf0.j.Е(Device.Ο.rw(this)));
                    request[0x3] = (byte)Device.Ο.zy(LevyFf0.j.Е(Device.Ο.rw(this)));
                }
            }
            Device.Ο.wh(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        public bool SetUserZero()
        {
            string name = "SET_USER_ZERO_REQ";
            byte[] request = new byte[Device.Ο.vw(this.requests[name])];
            request[0x0] = Device.Ο.Е(this.requests[name]);
            // Ο.Е(VectorSetting) and aad read the setting's LPNnVp0 and LTqIbt flags. When both
            // are false, three zero bytes are sent.
            if (!Device.Ο.Е(LevyFf0.j.qd(Device.Ο.rw(this))) && !Device.Ο.aad(LevyFf0.j.qd(Device.Ο.rw(this))))
            {
                request[0x1] = 0x00;
                request[0x2] = 0x00;
                request[0x3] = 0x00;
            }
            else
            {
                // aae, aaf and aag read its three int fields, each truncated to one byte.
                request[0x1] = (byte)Device.Ο.aae(LevyFf0.j.qd(Device.Ο.rw(this)));
                request[0x2] = (byte)Device.Ο.aaf(LevyFf0.j.qd(Device.Ο.rw(this)));
                request[0x3] = (byte)Device.Ο.aag(LevyFf0.j.qd(Device.Ο.rw(this)));
            }
            Device.Ο.wi(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        public bool SetAxisOrientVector()
        {
            string name = "SET_AXIS_ORIENT_VEC_CMD_REQ";
            byte[] request = new byte[Device.Ο.vw(this.requests[name])];
            request[0x0] = Device.Ο.Е(this.requests[name]);
            // Uses the same layout and flag test as SetUserZero, applied to the VectorSetting that
            // qe returns, and sends a different id.
            if (!Device.Ο.Е(LevyFf0.j.qe(Device.Ο.rw(this))) && !Device.Ο.aad(LevyFf0.j.qe(Device.Ο.rw(this))))
            {
                request[0x1] = 0x00;
                request[0x2] = 0x00;
                request[0x3] = 0x00;
            }
            else
            {
                request[0x1] = (byte)Device.Ο.aae(LevyFf0.j.qe(Device.Ο.rw(this)));
                request[0x2] = (byte)Device.Ο.aaf(LevyFf0.j.qe(Device.Ο.rw(this)));
                request[0x3] = (byte)Device.Ο.aag(LevyFf0.j.qe(Device.Ο.rw(this)));
            }
            Device.Ο.wj(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        public bool SetSerialNumber()
        {
            string name = "SET_SERIAL_NUMBER_CMD_REQ";
            byte[] request = new byte[Device.Ο.vw(this.requests[name])];
            request[0x0] = Device.Ο.Е(this.requests[name]);
            // Ο.Е(SerialNumberSetting) reads LPNnVp0. Index 1 is 1 when it is set.
            if (Device.Ο.Е(LevyFf0.j.qf(Device.Ο.rw(this))))
            {
                request[0x1] = 0x01;
            }
            else
            {
                request[0x1] = 0x00;
            }
            // aah reads LTqIbt for index 2.
            if (Device.Ο.aah(LevyFf0.j.qf(Device.Ο.rw(this))))
            {
                request[0x2] = 0x01;
            }
            else
            {
                request[0x2] = 0x00;
            }
            Device.Ο.wk(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        public bool SetFusionRoutine()
        {
            string name = "SET_FUSION_ROUTINE_REQ";
            byte[] request = new byte[Device.Ο.vw(this.requests[name])];
            request[0x0] = Device.Ο.Е(this.requests[name]);
            // The three value bytes follow the same flag rule as the other setters. The four slot
            // codes below are sent either way.
            if (!Device.Ο.Е(LevyFf0.j.qg(Device.Ο.rw(this))) && !Device.Ο.aai(LevyFf0.j.qg(Device.Ο.rw(this))))
            {
                request[0x1] = 0x00;
                request[0x2] = 0x00;
                request[0x3] = 0x00;
            }
            else
            {
                request[0x1] = (byte)Device.Ο.aaj(LevyFf0.j.qg(Device.Ο.rw(this)));
                request[0x2] = (byte)Device.Ο.aak(LevyFf0.j.qg(Device.Ο.rw(this)));
                request[0x3] = (byte)Device.Ο.aal(LevyFf0.j.qg(Device.Ο.rw(this)));
            }
            // Fills request bytes 4 to 7 from the four slot selections. Codes are not contiguous
            // (5, 7, 9, 10 and 11 are never produced). Any unlisted value is sent as 0.
            for (int i = 0x0; i < 0x4; i++)
            {
                // The slot array must hold at least four entries. Otherwise indexing throws
                // IndexOutOfRangeException before anything is sent.
                LVDPVB slot = ReadingStore.Ђ.Е(LevyFf0.j.qg(Device.Ο.rw(this)))[i];
                switch (slot)
                {
                    case LVDPVB.SY9byi0:
                    {
                        request[i + 0x4] = 0x00;
                        break;
                    }
                    case LVDPVB.SGScwb:
                    {
                        request[i + 0x4] = 0x01;
                        break;
                    }
                    case LVDPVB.SGScwv:
                    {
                        request[i + 0x4] = 0x02;
                        break;
                    }
                    case LVDPVB.SGScwK:
                    {
                        request[i + 0x4] = 0x03;
                        break;
                    }
                    case LVDPVB.SGScwG:
                    {
                        request[i + 0x4] = 0x04;
                        break;
                    }
                    case LVDPVB.SGScwt:
                    {
                        request[i + 0x4] = 0x06;
                        break;
                    }
                    case LVDPVB.SGScwX:
                    {
                        request[i + 0x4] = 0x08;
                        break;
                    }
                    case LVDPVB.dHBzi0:
                    {
                        // 0x0C is the highest code produced.
                        request[i + 0x4] = 0x0C;
                        break;
                    }
                    default:
                    {
                        request[i + 0x4] = 0x00;
                        break;
                    }
                }
            }
            // wl is Send with awaitAck true. The eight-byte request becomes a ten-byte frame.
            Device.Ο.wl(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        public bool ClearStreamingSlots()
        {
            string name = "SET_STREAMING_SLOTS_REQ";
            // The table length for this request is 2, so a single zero argument is sent.
            byte[] request = new byte[Device.Ο.vw(this.requests[name])];
            request[0x0] = Device.Ο.Е(this.requests[name]);
            request[0x1] = 0x00;
            // wm is Send with awaitAck true, so success means the zero argument was acknowledged.
            Device.Ο.wm(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        public bool GetStreamingSlots()
        {
            string name = "GET_STREAMING_SLOTS_REQ";
            byte[] request = new byte[Device.Ο.vw(this.requests[name])];
            request[0x0] = Device.Ο.Е(this.requests[name]);
            // The values at indices 1 to 3 follow the usual flag rule. aan, aao and aap read the
            // int fields when a flag is set.
            if (!Device.Ο.Е(LevyFf0.j.qh(Device.Ο.rw(this))) && !Device.Ο.aam(LevyFf0.j.qh(Device.Ο.rw(this))))
            {
                request[0x1] = 0x00;
                request[0x2] = 0x00;
                request[0x3] = 0x00;
            }
            else
            {
                request[0x1] = (byte)Device.Ο.aan(LevyFf0.j.qh(Device.Ο.rw(this)));
                request[0x2] = (byte)Device.Ο.aao(LevyFf0.j.qh(Device.Ο.rw(this)));
                request[0x3] = (byte)Device.Ο.aap(LevyFf0.j.qh(Device.Ο.rw(this)));
            }
            // aaq and aar return two more booleans, each sent as 1 or 0 regardless of the flags
            // above.
            if (Device.Ο.aaq(LevyFf0.j.qh(Device.Ο.rw(this))))
            {
                request[0x4] = 0x01;
            }
            else
            {
                request[0x4] = 0x00;
            }
            if (Device.Ο.aar(LevyFf0.j.qh(Device.Ο.rw(this))))
            {
                request[0x5] = 0x01;
            }
            else
            {
                request[0x5] = 0x00;
            }
            Device.Ο.wn(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        public bool SetAxisMapDirection()
        {
            string name = "SET_AXIS_MAP_DIR_REQ";
            byte[] request = new byte[Device.Ο.vw(this.requests[name])];
            request[0x0] = Device.Ο.Е(this.requests[name]);
            // Byte 1 is zero unless a flag of the qe VectorSetting is set. Otherwise it is the
            // SmpIt0 value of the qi AxisMapSetting, truncated to a byte.
            if (!Device.Ο.Е(LevyFf0.j.qe(Device.Ο.rw(this))) && !Device.Ο.aad(LevyFf0.j.qe(Device.Ο.rw(this))))
            {
                request[0x1] = 0x00;
            }
            else
            {
                request[0x1] = (byte)Device.Ο.Е(LevyFf0.j.qi(Device.Ο.rw(this)));
            }
            // aat and aau read the AxisMapSetting's LPNnVp0 and LTqIbt. Each is sent as 1 or 0.
            if (Device.Ο.aat(LevyFf0.j.qi(Device.Ο.rw(this))))
            {
                request[0x2] = 0x01;
            }
            else
            {
                request[0x2] = 0x00;
            }
            if (Device.Ο.aau(LevyFf0.j.qi(Device.Ο.rw(this))))
            {
                request[0x3] = 0x01;
            }
            else
            {
                request[0x3] = 0x00;
            }
            Device.Ο.wo(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        /// <summary>
        /// Two steps. The alignment request is sent only if the filter request was acknowledged. An
        /// enum value not listed in either switch leaves its argument byte at 0.
        /// </summary>
        public bool SetGyroFilter()
        {
            byte[] filterRequest = new byte[0x2];
            filterRequest[0x0] = Device.Ο.Е(this.requests["SET_GYRO_PFILTER_REQ"]);
            // aab reads the ImuSetting's SSTHAt.
            GyroFilter filter = Device.Ο.aab(LevyFf0.j.Е(Device.Ο.rw(this)));
            switch (filter)
            {
                case GyroFilter.LfPYam:
                {
                    filterRequest[0x1] = 0x00;
                    break;
                }
                case GyroFilter.LfPYa1:
                {
                    filterRequest[0x1] = 0x01;
                    break;
                }
                case GyroFilter.LfPYaI:
                {
                    filterRequest[0x1] = 0x02;
                    break;
                }
                case GyroFilter.LVI4Qt0:
                {
                    filterRequest[0x1] = 0x03;
                    break;
                }
            }
            // wp is Send with awaitAck true.
            Device.Ο.wp(this, filterRequest, true);
            this.awaitingAck = true;
            if (!Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false))
            {
                return false;
            }
            byte[] alignmentRequest = new byte[0x2];
            alignmentRequest[0x0] = Device.Ο.Е(this.requests["SET_FUSION_ALIGNMENT_REQ"]);
            // aac reads LnRT6D0 from the same ImuSetting.
            switch (Device.Ο.aac(LevyFf0.j.Е(Device.Ο.rw(this))))
            {
                case FusionAlignment.Fydkp:
                {
                    alignmentRequest[0x1] = 0x00;
                    break;
                }
                case FusionAlignment.Lo3AJH0:
                {
                    alignmentRequest[0x1] = 0x01;
                    break;
                }
                case FusionAlignment.Li7DVx:
                {
                    alignmentRequest[0x1] = 0x02;
                    break;
                }
                case FusionAlignment.LiDeSS:
                {
                    alignmentRequest[0x1] = 0x03;
                    break;
                }
            }
            // The second Send resets ackState to Pending, so the final result reflects only the
            // alignment request.
            Device.Ο.wq(this, alignmentRequest, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        /// <summary>
        /// Maps the four orientation entries to wire codes 1 to 11. Two enum members share code 10,
        /// and any other value is sent as 0.
        /// </summary>
        public bool SetAxisOrientation()
        {
            byte[] request = new byte[0x5];
            request[0x0] = Device.Ο.Е(this.requests["SET_AXIS_ORIENT_CMD_REQ"]);
            // i runs from 1 to 4, so request[i] takes array entry i - 1.
            for (int i = 0x1; i <= 0x4; i++)
            {
                // aas reads LXUTz0 from the StreamingSlotSetting. It needs at least four entries.
                switch (Device.Ο.aas(LevyFf0.j.qh(Device.Ο.rw(this)))[i - 0x1])
                {
                    case LzdzMk0.LShqsa:
                    {
                        request[i] = 0x01;
                        break;
                    }
                    case LzdzMk0.Second:
                    {
                        request[i] = 0x02;
                        break;
                    }
                    case LzdzMk0.LRNUCX0:
                    {
                        request[i] = 0x03;
                        break;
                    }
                    case LzdzMk0.ZpNbX0:
                    {
                        request[i] = 0x04;
                        break;
                    }
                    case LzdzMk0.juO0o0:
                    {
                        request[i] = 0x05;
                        break;
                    }
                    case LzdzMk0.SUDIVv:
                    {
                        request[i] = 0x06;
                        break;
                    }
                    case LzdzMk0.LQ1xOP0:
                    {
                        request[i] = 0x07;
                        break;
                    }
                    case LzdzMk0.SCIhrS:
                    {
                        request[i] = 0x08;
                        break;
                    }
                    case LzdzMk0.rJu86:
                    {
                        request[i] = 0x09;
                        break;
                    }
                    // L3hU1F and SCr5Om0 are both sent as 10, so the two are identical on the
                    // wire.
                    case LzdzMk0.L3hU1F:
                    case LzdzMk0.SCr5Om0:
                    {
                        request[i] = 0x0A;
                        break;
                    }
                    case LzdzMk0.u9cDD0:
                    {
                        request[i] = 0x0B;
                        break;
                    }
                    default:
                    {
                        request[i] = 0x00;
                        break;
                    }
                }
            }
            Device.Ο.wr(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        /// <summary>
        /// If neither enable flag is set there is nothing to send, and the method reports success
        /// without touching the port.
        /// </summary>
        public bool SetLeds()
        {
            // aat and aau read the AxisMapSetting's LPNnVp0 and LTqIbt flags.
            if (!Device.Ο.aat(LevyFf0.j.qi(Device.Ο.rw(this))) && !Device.Ο.aau(LevyFf0.j.qi(Device.Ο.rw(this))))
            {
                return true;
            }
            // Layout: [id][inverted flag][byte][value][8 data bytes][value], 13 bytes in total,
            // matching the table length 13.
            byte[] request = new byte[0xD];
            request[0x0] = Device.Ο.Е(this.requests["LEDs_Hardware_Control"]);
            // aav returns the nested LedSetting, and Ο.Е(LedSetting) reads its viSpb0. True sends
            // 0 and false sends 1.
            if (Device.Ο.Е(Device.Ο.aav(LevyFf0.j.qi(Device.Ο.rw(this)))))
            {
                request[0x1] = 0x00;
            }
            else
            {
                request[0x1] = 0x01;
            }
            // aaw returns the byte L46pkF0 unchanged.
            request[0x2] = Device.Ο.aaw(Device.Ο.aav(LevyFf0.j.qi(Device.Ο.rw(this))));
            // aax reads the int e5HZz, truncated to one byte.
            request[0x3] = (byte)Device.Ο.aax(Device.Ο.aav(LevyFf0.j.qi(Device.Ο.rw(this))));
            for (int i = 0x0; i < 0x8; i++)
            {
                // aay returns Sbb66Y, which must hold at least eight bytes.
                request[i + 0x4] = Device.Ο.aay(Device.Ο.aav(LevyFf0.j.qi(Device.Ο.rw(this))))[i];
            }
            // aaz reads hCQmq0, truncated to a byte, for the last position, index 12.
            request[0xC] = (byte)Device.Ο.aaz(Device.Ο.aav(LevyFf0.j.qi(Device.Ο.rw(this))));
            // ws is Send with awaitAck true. The 13 bytes are framed into 15.
            Device.Ο.ws(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        public bool SetFusionAlignVector()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["SET_FUSION_ALIGN_VEC_REQ"]);
            // vb returns the profile's n7Dsi0. The enum is cast straight to a byte, so a value
            // above 255 keeps only its low byte.
            request[0x1] = (byte)Device.Ο.vb(Device.Ο.rw(this));
            Device.Ο.wt(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        public bool SetPrimaryCommSettings()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["SET_PRIM_COMM_SETTINGS_REQ"]);
            // vc returns zcLRi0, cast to one byte in the same way.
            request[0x1] = (byte)Device.Ο.vc(Device.Ο.rw(this));
            Device.Ο.wu(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        /// <summary>
        /// Frames a payload for sending as [header][payload...][checksum]. The header is Header
        /// (154, 0x9A). The checksum is that header XORed with every payload byte. The result is
        /// always length + 2 bytes long. Example: payload {0x28, 0x00} gives 0x9A ^ 0x28 ^ 0x00 =
        /// 0xB2, so the output is {0x9A, 0x28, 0x00, 0xB2}.
        /// </summary>
        public byte[] Frame(byte[] payload, int length)
        {
            // A zero length gives just a header and a checksum: 9A 9A.
            byte[] frame = new byte[length + 0x2];
            frame[0x0] = this.Header;
            // The XOR is seeded with the header byte, so the header is covered by the checksum.
            // ParseFrames checks incoming frames the same way.
            byte checksum = frame[0x0];
            // Only the first length bytes of payload are framed. Callers pass payload.Length, so
            // any trailing zero bytes in the request array are sent as payload.
            for (int i = 0x0; i < length; i++)
            {
                // payload must hold at least length bytes, or the copy throws
                // IndexOutOfRangeException.
                frame[i + 0x1] = payload[i];
                checksum ^= payload[i];
            }
            // The checksum goes last, at index length + 1.
            frame[length + 0x1] = checksum;
            return frame;
        }

        /// <summary>
        /// Sends GET_ACC_REQ with one zero argument without marking a pending reply and without
        /// waiting.
        /// </summary>
        public void SendAccRequest()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["GET_ACC_REQ"]);
            // ww is Send with awaitAck false, so ackState keeps its earlier value. An
            // acknowledgement that arrives later still overwrites it.
            Device.Ο.ww(this, request, false);
        }

        public void ClearReadings()
        {
            // ur calls ReadingStore.ClearReadings on Readings. EnableStream does the same before
            // each stream request.
            Device.Ο.ur(Device.Ο.sf(this));
        }

        /// <summary>
        /// Synchronous reads like this one send without marking awaitingAck and rely on
        /// WaitForReply to wait. The answer is read from Reply, which CopyReply fills.
        /// </summary>
        public bool ReadRegister(ref int value)
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["READ_REGISTER_REQ"]);
            // With awaitAck false, ackState is left alone. The answer must be one of the kinds
            // that ParseFrames copies into Reply.
            Device.Ο.wx(this, request, false);
            // uj supplies ReplyTimeout as the wait limit.
            if (!this.WaitForReply(Device.Ο.uj(Device.Ο.rx(this))))
            {
                return false;
            }
            // Only Reply[0], the first payload byte, is used.
            value = this.Reply[0x0];
            return true;
        }

        public bool GetOrientation(ref int kind, ref int value)
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["GET_ORIENTATION_REQ"]);
            // Sent without an acknowledgement wait, like ReadRegister.
            Device.Ο.wy(this, request, false);
            if (!this.WaitForReply(Device.Ο.uj(Device.Ο.rx(this))))
            {
                return false;
            }
            // Reply[0] is the leading byte of the answer.
            kind = this.Reply[0x0];
            // The reply layout is one byte, then a 32-bit little-endian value at offset 1.
            value = BitConverter.ToInt32(this.Reply, 0x1);
            return true;
        }

        /// <summary>
        /// Unpacks the reply held in Reply: six bytes, a 16-bit value at offset 6, a 32-bit value
        /// at offset 8, five bytes at offset 12, and seven flag bytes at offset 17. A nonzero flag
        /// byte means true. The arrays inside reply must already be at least 5 and 7 long.
        /// </summary>
        public bool GetErrors(int argument, ref ErrorsAndAngles reply)
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["GET_INST_ERRORS_REQ"]);
            // The argument is cast to one byte, so 256 is sent as 0.
            request[0x1] = (byte)argument;
            Device.Ο.wz(this, request, false);
            if (!this.WaitForReply(Device.Ο.uj(Device.Ο.rx(this))))
            {
                return false;
            }
            // Reply[0] to Reply[5] go one byte each into six fields.
            reply.hcNdg = this.Reply[0x0];
            reply.cDeEo0 = this.Reply[0x1];
            reply.EGukV = this.Reply[0x2];
            reply.LOYDMP0 = this.Reply[0x3];
            reply.F0E4a = this.Reply[0x4];
            reply.LToDNO0 = this.Reply[0x5];
            // Bytes 6 and 7 are read as a signed 16-bit value, and bytes 8 to 11 as a 32-bit
            // value.
            reply.SozyC50 = BitConverter.ToInt16(this.Reply, 0x6);
            reply.La29CY = BitConverter.ToInt32(this.Reply, 0x8);
            for (int i = 0x0; i < 0x5; i++)
            {
                // Ο.Е(ErrorsAndAngles) returns the L5RHft0 array. Reply[12] to Reply[16] fill its
                // first five slots.
                Device.Ο.Е(reply)[i] = this.Reply[0xC + i];
            }
            for (int j = 0x0; j < 0x7; j++)
            {
                // Reply[17] to Reply[23]: zero gives false and any other byte gives true.
                if (this.Reply[0x11 + j] == 0x00)
                {
                    // aba returns the LVSIYf array.
                    Device.Ο.aba(reply)[j] = false;
                }
                else
                {
                    Device.Ο.aba(reply)[j] = true;
                }
            }
            // The reply used here spans Reply[0] to Reply[23], 24 bytes in all.
            return true;
        }

        /// <summary>
        /// This has the same header layout as GetErrors but carries seven bytes at offset 12, nine
        /// flags at offset 19 and four bytes at offset 28. The arrays in reply need at least 7, 9
        /// and 4 elements.
        /// </summary>
        public bool GetEulerAngles(int argument, ref ErrorsAndAngles reply)
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["GET_EULER_ANGLES_STREAM"]);
            // The argument is cast to one byte, as in GetErrors.
            request[0x1] = (byte)argument;
            Device.Ο.xa(this, request, false);
            if (!this.WaitForReply(Device.Ο.uj(Device.Ο.rx(this))))
            {
                return false;
            }
            reply.hcNdg = this.Reply[0x0];
            reply.cDeEo0 = this.Reply[0x1];
            reply.EGukV = this.Reply[0x2];
            reply.LOYDMP0 = this.Reply[0x3];
            reply.F0E4a = this.Reply[0x4];
            reply.LToDNO0 = this.Reply[0x5];
            reply.SozyC50 = BitConverter.ToInt16(this.Reply, 0x6);
            reply.La29CY = BitConverter.ToInt32(this.Reply, 0x8);
            for (int i = 0x0; i < 0x7; i++)
            {
                // Seven bytes this time, from Reply[12] to Reply[18].
                Device.Ο.Е(reply)[i] = this.Reply[0xC + i];
            }
            for (int j = 0x0; j < 0x9; j++)
            {
                // The nine flags come from Reply[19] to Reply[27].
                if (this.Reply[0x13 + j] == 0x00)
                {
                    Device.Ο.aba(reply)[j] = false;
                }
                else
                {
                    Device.Ο.aba(reply)[j] = true;
                }
            }
            for (int k = 0x0; k < 0x4; k++)
            {
                // abb returns OKVQj0. Reply[28] to Reply[31] fill it.
                Device.Ο.abb(reply)[k] = this.Reply[0x1C + k];
            }
            // This reply spans 32 bytes of Reply.
            return true;
        }

        /// <summary>
        /// Resets the reading store and clears StreamEnabled before sending, so the flag is set
        /// only by a reply to this request. It does not wait for that reply.
        /// </summary>
        public void EnableStream(int argument)
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["ENABLE_DATA_STREAM_REQ"]);
            request[0x1] = (byte)argument;
            // Readings are cleared before sending, so values from the previous stream do not sit
            // with the new one.
            Device.Ο.ur(Device.Ο.sf(this));
            this.StreamEnabled = false;
            // xb is Send with awaitAck false. Watching StreamEnabled shows when the reply has
            // arrived.
            Device.Ο.xb(this, request, false);
        }

        public bool GetAcbStream()
        {
            byte[] request = new byte[0x2];
            request[0x0] = Device.Ο.Е(this.requests["GET_ACB_STREAM"]);
            // Sends id 0x35 with a zero byte and waits for an acknowledgement within ReplyTimeout.
            Device.Ο.xc(this, request, true);
            this.awaitingAck = true;
            return Device.Ο.Е(this, Device.Ο.uj(Device.Ο.rx(this)), false);
        }

        /// <summary>
        /// Every send first discards pending port bytes and the local receive stream, so a stale or
        /// partial frame cannot be matched to this request. The 50 ms pauses let the port settle
        /// between steps. When awaitAck is true, ackState is set to the pending state that a reply
        /// handler later overwrites.
        /// </summary>
        private void Send(byte[] request, bool awaitAck)
        {
            // DiscardInBuffer drops bytes still held by the driver, and ClearReceived then drops
            // bytes already read into Received.
            this.DiscardPortBuffers();
            // zq sleeps 50 ms. Together with zr, every Send takes at least 100 ms before the
            // write.
            Device.Ο.zq(50);
            this.ClearReceived();
            Device.Ο.zr(50);
            // With awaitAck false, ackState keeps whatever the last reply or Send left in it.
            if (awaitAck)
            {
                this.ackState = AckState.Pending;
            }
            // xu calls Frame, so the packet is request.Length + 2 bytes long.
            byte[] packet = Device.Ο.xu(this, request, request.Length);
            // xv calls WritePort. Its false result for a closed port is dropped, and the caller's
            // wait then times out.
            Device.Ο.xv(this, packet, packet.Length);
        }

        /// <summary>
        /// Picks the first free file name of the form "w.512", then "w.512 (1)", "w.512 (2)" and so
        /// on. It gives up and returns false after 1000 (0x3E8) candidates.
        /// </summary>
        public bool OpenRecording(string path)
        {
            // Example: path "run" tries "run.512" first, then "run.512 (1)", and so on.
            string fileName = Device.Ο.Е("{0}.512", (object)path);
            int number = 0x0;
            // Ο.Е(string) is File.Exists, which also returns false for a path that is invalid or
            // cannot be accessed, so such a name is chosen.
            while (Device.Ο.Е(fileName))
            {
                number++;
                // {1:0} formats the counter with no decimals.
                fileName = Device.Ο.vq("{0}.512 ({1:0})", path, number);
                // The test follows the name change, so "(1000)" is built but never checked. The
                // base name plus (1) to (999) make 1000 candidates.
                if (number == 0x3E8)
                {
                    return false;
                }
            }
            // vm hands the chosen name to ReadingStore.OpenRecording. Its result is ignored, and
            // true is returned.
            Device.Ο.vm(Device.Ο.sf(this), fileName);
            return true;
        }

        public void SetRecording(bool recording)
        {
            // Ο.Е(object, bool) forwards the flag to ReadingStore.SetRecording.
            Device.Ο.Е(Device.Ο.sf(this), recording);
        }

        /// <summary>
        /// DataReceived is raised on a thread-pool thread, not on the UI thread, so all parsing in
        /// ParseFrames runs there. Only the bytes actually read are appended, because Read may
        /// return fewer than BytesToRead.
        /// </summary>
        private void OnDataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // us reads BytesToRead on the sender, so the port that raised the event is used rather
            // than Port. e is never read, which lets PollPort pass null.
            int available = Device.Ο.us((SerialPort)sender);
            byte[] data = new byte[available];
            int read = 0x0;
            try
            {
                // xx calls SerialPort.Read, which may return fewer bytes than requested.
                read = Device.Ο.xx((SerialPort)sender, data, 0x0, available);
                // A zero-length read adds nothing, so parsing is skipped.
                if (read == 0x0)
                {
                    return;
                }
                // tj returns the current Received stream, so the bytes land in whichever stream
                // Send or ParseFrames installed last.
                Device.Ο.xy(Device.Ο.tj(this), data, 0x0, read);
                // ut runs ParseFrames synchronously. An exception thrown while parsing also lands
                // in the catch below.
                Device.Ο.ut(this);
            }
            catch (Exception ex)
            {
                // The message box blocks this handler's thread until it is dismissed.
                Device.Ο.vu(Device.Ο.vr("Unable to read from: {0}\n{1} ", Device.Ο.Е(Device.Ο.rw(this)), Device.Ο.uu(ex)), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Any ErrorReceived event, such as a framing or overrun error, is shown to the user. It is
        /// not otherwise handled.
        /// </summary>
        private void OnErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            // {1} is e.ToString() through uv, not the EventType value itself.
            Device.Ο.vv(Device.Ο.vs("Invalid communication port: {0}\n{1} \n please make sure only the comm port used with your unit is listed, not those of other devices.", Device.Ο.Е(Device.Ο.rw(this)), Device.Ο.uv(e)), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// defaultPortName is the default port name. OpenPort treats a configured name equal to it
        /// as "not set" and does not open the port.
        /// </summary>
        static Device()
        {
            // Plain assignments with no failure path, so the type initializer cannot throw.
            Device.CloseErrorFormat = "Error while closing serial port:\n{0}";
            Device.SlotSelectionError = "Invalid Data Streaming Slot Selection or Receive: Invalid enable bit:\n1: payload_length\n2: gyro_raw\n3: accel_raw\n4: mag_raw\n5: angle\n6: RHOanglerate\n7: ANGr_matrix\n8: gyro_corrcoff_centr\n9: bite\n";
            Device.defaultPortName = "COM2";
        }

        /// <summary>
        /// Static members only, each a single line: a field read, a call on Device, or a library
        /// call. Several names share one target, for example xd, xe, xs and Е(object, byte[]) all
        /// call FindHeader, and many names call Send. The many overloads named Е are told apart
        /// only by their parameter types.
        /// </summary>
        internal class Ο
        {
            /// <summary>
            /// The constructor is empty. Every member is static, so Device never creates an
            /// instance.
            /// </summary>
            public Ο()
            {
            }

            /// <summary>
            /// Read only by uw, which closes the stream it returns.
            /// </summary>
            internal static MemoryStream Е(Device w)
            {
                return w.Received;
            }

            /// <summary>
            /// Closes any Stream. uw passes Received.
            /// </summary>
            internal static void Е(object w)
            {
                ((Stream)w).Close();
            }

            /// <summary>
            /// Empty. uw calls it in a finally block.
            /// </summary>
            internal static void tk(object w)
            {
            }

            /// <summary>
            /// Gives the key for the reply table.
            /// </summary>
            internal static byte Е(ReplyEntry w)
            {
                return w.Id;
            }

            /// <summary>
            /// Port as it is at the moment of the call, so after OpenPort it is the newest
            /// instance.
            /// </summary>
            internal static SerialPort rv(Device w)
            {
                return w.Port;
            }

            /// <summary>
            /// In Device, only OpenPort's early return uses this.
            /// </summary>
            internal static bool tl(object w)
            {
                return ((SerialPort)w).IsOpen;
            }

            /// <summary>
            /// Profile, the settings source for the request builders.
            /// </summary>
            internal static LevyFf0 rw(Device w)
            {
                return w.Profile;
            }

            /// <summary>
            /// The port name taken from the profile.
            /// </summary>
            internal static string Е(LevyFf0 w)
            {
                return w.Lyxf1t;
            }

            /// <summary>
            /// Casts to string. A null or non-string argument throws.
            /// </summary>
            internal static int tm(object w)
            {
                return ((string)w).Length;
            }

            /// <summary>
            /// Returns the static default name.
            /// </summary>
            internal static string Е()
            {
                return Device.defaultPortName;
            }

            /// <summary>
            /// string.Equals(string) is ordinal and case-sensitive, so "com2" and "COM2" differ.
            /// </summary>
            internal static bool Е(object w, string x)
            {
                return ((string)w).Equals(x);
            }

            /// <summary>
            /// ReadBufferSize must be set before Open. SerialPort throws InvalidOperationException
            /// if the port is already open.
            /// </summary>
            internal static void Е(object w, int x)
            {
                ((SerialPort)w).ReadBufferSize = x;
            }

            /// <summary>
            /// Adds the handler and never replaces one, so attaching twice to one instance would
            /// call the handler twice per event.
            /// </summary>
            internal static void Е(object w, SerialDataReceivedEventHandler x)
            {
                ((SerialPort)w).DataReceived += x;
            }

            /// <summary>
            /// Adds the error handler in the same way.
            /// </summary>
            internal static void Е(object w, SerialErrorReceivedEventHandler x)
            {
                ((SerialPort)w).ErrorReceived += x;
            }

            /// <summary>
            /// Throws if the name is invalid, the port is in use or access is denied. OpenPort
            /// catches all of these.
            /// </summary>
            internal static void tn(object w)
            {
                ((SerialPort)w).Open();
            }

            /// <summary>
            /// Message text for the OpenPort error box.
            /// </summary>
            internal static string to(object w)
            {
                return ((Exception)w).Message;
            }

            /// <summary>
            /// string.Format with two arguments.
            /// </summary>
            internal static string Е(string w, object x, object y)
            {
                return string.Format(w, x, y);
            }

            /// <summary>
            /// MessageBox.Show without an owner window.
            /// </summary>
            internal static DialogResult Е(string w, string x, MessageBoxButtons y, MessageBoxIcon z)
            {
                return MessageBox.Show(w, x, y, z);
            }

            /// <summary>
            /// Connect's first step.
            /// </summary>
            internal static bool tp(object w)
            {
                return ((Device)w).OpenPort();
            }

            /// <summary>
            /// Connect's second step.
            /// </summary>
            internal static bool tq(object w)
            {
                return ((Device)w).ConfirmDevice();
            }

            /// <summary>
            /// Connect's third step. It drops the local stream.
            /// </summary>
            internal static void tr(object w)
            {
                ((Device)w).ClearReceived();
            }

            /// <summary>
            /// Connect's last step. It clears the port buffers.
            /// </summary>
            internal static void ts(object w)
            {
                ((Device)w).DiscardPortBuffers();
            }

            /// <summary>
            /// Disconnect's test for an open port.
            /// </summary>
            internal static bool tt(object w)
            {
                return ((SerialPort)w).IsOpen;
            }

            /// <summary>
            /// SerialPort.Close. Disconnect calls it only for an open port.
            /// </summary>
            internal static void tu(object w)
            {
                ((SerialPort)w).Close();
            }

            /// <summary>
            /// Id of a request entry, written to index 0 of every request array.
            /// </summary>
            internal static byte Е(RequestEntry w)
            {
                return w.Id;
            }

            /// <summary>
            /// Send reached through this Е overload. Restart uses it.
            /// </summary>
            internal static void Е(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// MainForm, the source of timeouts and the target of notifications.
            /// </summary>
            internal static LfCZo1 rx(Device w)
            {
                return w.MainForm;
            }

            /// <summary>
            /// Restart's timeout.
            /// </summary>
            internal static int tv(object w)
            {
                return ((LfCZo1)w).RestartTimeout();
            }

            /// <summary>
            /// WaitForAck, with the bool passed through unchanged.
            /// </summary>
            internal static bool Е(object w, int x, bool y)
            {
                return ((Device)w).WaitForAck(x, y);
            }

            /// <summary>
            /// Received, for ParseFrames' first snapshot.
            /// </summary>
            internal static MemoryStream ry(Device w)
            {
                return w.Received;
            }

            /// <summary>
            /// ToArray copies, so the caller may change the array freely.
            /// </summary>
            internal static byte[] tw(object w)
            {
                return ((MemoryStream)w).ToArray();
            }

            /// <summary>
            /// FindHeader for ParseFrames' first search.
            /// </summary>
            internal static int Е(object w, byte[] x)
            {
                return ((Device)w).FindHeader(x);
            }

            /// <summary>
            /// FindHeader after an unknown id.
            /// </summary>
            internal static int xd(object w, byte[] x)
            {
                return ((Device)w).FindHeader(x);
            }

            /// <summary>
            /// Payload length from the reply table.
            /// </summary>
            internal static byte ux(ReplyEntry w)
            {
                return w.Length;
            }

            /// <summary>
            /// Checksum seed.
            /// </summary>
            internal static byte rz(Device w)
            {
                return w.Header;
            }

            /// <summary>
            /// FindHeader after a bad checksum.
            /// </summary>
            internal static int xe(object w, byte[] x)
            {
                return ((Device)w).FindHeader(x);
            }

            /// <summary>
            /// The kind that ParseFrames' switch tests.
            /// </summary>
            internal static ReplyKind uy(ReplyEntry w)
            {
                return w.Kind;
            }

            /// <summary>
            /// CopyReply for the four grouped kinds.
            /// </summary>
            internal static void Е(object w, byte[] x, int y)
            {
                ((Device)w).CopyReply(x, y);
            }

            /// <summary>
            /// CopyReply for LjmXgj.
            /// </summary>
            internal static void xt(object w, byte[] x, int y)
            {
                ((Device)w).CopyReply(x, y);
            }

            /// <summary>
            /// From here on there is one forwarder per decoder, each passing the full packet.
            /// </summary>
            internal static void xf(object w, byte[] x)
            {
                ((Device)w).DecodeSixValues(x);
            }

            internal static void xg(object w, byte[] x)
            {
                ((Device)w).DecodeThreeValues(x);
            }

            internal static void xh(object w, byte[] x)
            {
                ((Device)w).DecodeValueAndShort(x);
            }

            internal static void xi(object w, byte[] x)
            {
                ((Device)w).DecodeShortAndByte(x);
            }

            internal static void xj(object w, byte[] x)
            {
                ((Device)w).DecodeBitsAndShorts(x);
            }

            internal static void xk(object w, byte[] x)
            {
                ((Device)w).DecodeBitsAndByte(x);
            }

            internal static void xl(object w, byte[] x)
            {
                ((Device)w).DecodeNineBytes(x);
            }

            internal static void xm(object w, byte[] x)
            {
                ((Device)w).DecodeOneByte(x);
            }

            /// <summary>
            /// Calls the empty IgnoreFrame.
            /// </summary>
            internal static void xn(object w, byte[] x)
            {
                ((Device)w).IgnoreFrame(x);
            }

            internal static void xo(object w, byte[] x)
            {
                ((Device)w).DecodeStatus(x);
            }

            internal static void xp(object w, byte[] x)
            {
                ((Device)w).DecodeQuaternion(x);
            }

            internal static void xq(object w, byte[] x)
            {
                ((Device)w).DecodeSeventeenBytes(x);
            }

            internal static void xr(object w, byte[] x)
            {
                ((Device)w).DecodeFourShorts(x);
            }

            /// <summary>
            /// Received after it has been replaced, for writing back the remainder.
            /// </summary>
            internal static MemoryStream sa(Device w)
            {
                return w.Received;
            }

            /// <summary>
            /// Stream.Write(buffer, offset, count). A count of 0, when the frame ends at the end of
            /// the buffer, writes nothing.
            /// </summary>
            internal static void Е(object w, byte[] x, int y, int z)
            {
                ((Stream)w).Write(x, y, z);
            }

            internal static MemoryStream sb(Device w)
            {
                return w.Received;
            }

            /// <summary>
            /// A copy of the rebuilt stream for the next pass.
            /// </summary>
            internal static byte[] tx(object w)
            {
                return ((MemoryStream)w).ToArray();
            }

            /// <summary>
            /// FindHeader on the rebuilt buffer.
            /// </summary>
            internal static int xs(object w, byte[] x)
            {
                return ((Device)w).FindHeader(x);
            }

            /// <summary>
            /// Header, for FindHeader.
            /// </summary>
            internal static byte sc(Device w)
            {
                return w.Header;
            }

            /// <summary>
            /// The flag that gates CopyReply.
            /// </summary>
            internal static bool sd(Device w)
            {
                return w.awaitingReply;
            }

            /// <summary>
            /// Returns the Reply array itself, not a copy.
            /// </summary>
            internal static byte[] se(Device w)
            {
                return w.Reply;
            }

            /// <summary>
            /// BitConverter.ToInt32 at offset x. It needs x + 4 to be no more than the array
            /// length.
            /// </summary>
            internal static int Е(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static int xz(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            /// <summary>
            /// Readings, used by the clearing and recording methods.
            /// </summary>
            internal static ReadingStore sf(Device w)
            {
                return w.Readings;
            }

            /// <summary>
            /// ReadingStore.Store with the kind, timestamp and values.
            /// </summary>
            internal static bool Е(object w, ReplyKind x, int y, int[] z)
            {
                return ((ReadingStore)w).Store(x, y, z);
            }

            /// <summary>
            /// OnReading on the form after each stored frame.
            /// </summary>
            internal static void ty(object w)
            {
                ((LfCZo1)w).OnReading();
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

            /// <summary>
            /// viewGroup.
            /// </summary>
            internal static int sg(Device w)
            {
                return w.viewGroup;
            }

            /// <summary>
            /// This accessor and the ones down to sp each return view.
            /// </summary>
            internal static OrientationView sh(Device w)
            {
                return w.view;
            }

            internal static OrientationView si(Device w)
            {
                return w.view;
            }

            internal static OrientationView sj(Device w)
            {
                return w.view;
            }

            internal static OrientationView sk(Device w)
            {
                return w.view;
            }

            internal static OrientationView sl(Device w)
            {
                return w.view;
            }

            internal static OrientationView sm(Device w)
            {
                return w.view;
            }

            internal static OrientationView sn(Device w)
            {
                return w.view;
            }

            internal static OrientationView so(Device w)
            {
                return w.view;
            }

            internal static OrientationView sp(Device w)
            {
                return w.view;
            }

            /// <summary>
            /// Sync is the lock object that DecodeQuaternion holds while logging.
            /// </summary>
            internal static object Е(OrientationView w)
            {
                return w.Sync;
            }

            /// <summary>
            /// Monitor.Enter(obj, ref bool). x must be false on entry, or ArgumentException is
            /// thrown.
            /// </summary>
            internal static void Е(object w, ref bool x)
            {
                Monitor.Enter(w, ref x);
            }

            internal static int sq(Device w)
            {
                return w.viewGroup;
            }

            /// <summary>
            /// WriteLogLine.
            /// </summary>
            internal static bool vn(object w, int x)
            {
                return ((Device)w).WriteLogLine(x);
            }

            /// <summary>
            /// Monitor.Exit. It throws SynchronizationLockException if the calling thread does not
            /// hold the lock.
            /// </summary>
            internal static void tz(object w)
            {
                Monitor.Exit(w);
            }

            internal static StreamWriter sr(Device w)
            {
                return w.log;
            }

            internal static StreamWriter ss(Device w)
            {
                return w.log;
            }

            /// <summary>
            /// TextWriter.Close. StartLog uses it on the old writer.
            /// </summary>
            internal static void ua(object w)
            {
                ((TextWriter)w).Close();
            }

            /// <summary>
            /// ASCII encoding for the log file.
            /// </summary>
            internal static System.Text.Encoding vd()
            {
                return System.Text.Encoding.ASCII;
            }

            internal static StreamWriter st(Device w)
            {
                return w.log;
            }

            internal static StreamWriter su(Device w)
            {
                return w.log;
            }

            /// <summary>
            /// Close, used by StopLog.
            /// </summary>
            internal static void ub(object w)
            {
                ((TextWriter)w).Close();
            }

            /// <summary>
            /// log, for WriteLogLine. It may be null.
            /// </summary>
            internal static StreamWriter sv(Device w)
            {
                return w.log;
            }

            internal static OrientationView sw(Device w)
            {
                return w.view;
            }

            /// <summary>
            /// This accessor and those below each read one matrix field of view for WriteLogLine.
            /// </summary>
            internal static float yx(OrientationView w)
            {
                return w.M12;
            }

            internal static OrientationView sx(Device w)
            {
                return w.view;
            }

            internal static float yy(OrientationView w)
            {
                return w.M00;
            }

            internal static OrientationView sy(Device w)
            {
                return w.view;
            }

            internal static float yz(OrientationView w)
            {
                return w.M10;
            }

            internal static OrientationView sz(Device w)
            {
                return w.view;
            }

            internal static float za(OrientationView w)
            {
                return w.M20;
            }

            internal static OrientationView ta(Device w)
            {
                return w.view;
            }

            internal static float zb(OrientationView w)
            {
                return w.M01;
            }

            internal static OrientationView tb(Device w)
            {
                return w.view;
            }

            internal static float zc(OrientationView w)
            {
                return w.M11;
            }

            internal static OrientationView tc(Device w)
            {
                return w.view;
            }

            internal static float zd(OrientationView w)
            {
                return w.M21;
            }

            internal static OrientationView td(Device w)
            {
                return w.view;
            }

            internal static float ze(OrientationView w)
            {
                return w.M02;
            }

            internal static OrientationView te(Device w)
            {
                return w.view;
            }

            internal static OrientationView tf(Device w)
            {
                return w.view;
            }

            internal static float zf(OrientationView w)
            {
                return w.M22;
            }

            /// <summary>
            /// string.Format with an argument array. It throws FormatException if a placeholder
            /// index is beyond the array.
            /// </summary>
            internal static string Е(string w, object[] x)
            {
                return string.Format(w, x);
            }

            /// <summary>
            /// WriteLine on the log. A null writer throws NullReferenceException, which
            /// WriteLogLine catches.
            /// </summary>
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

            /// <summary>
            /// OnStatus receives the profile and the status byte.
            /// </summary>
            internal static void Е(object w, LevyFf0 x, int y)
            {
                ((LfCZo1)w).OnStatus(x, y);
            }

            internal static bool uc(object w)
            {
                return ((SerialPort)w).IsOpen;
            }

            /// <summary>
            /// Drops bytes the driver has received but nobody has read yet.
            /// </summary>
            internal static void ud(object w)
            {
                ((SerialPort)w).DiscardInBuffer();
            }

            /// <summary>
            /// Drops bytes still queued for sending.
            /// </summary>
            internal static void ue(object w)
            {
                ((SerialPort)w).DiscardOutBuffer();
            }

            internal static bool uf(object w)
            {
                return ((SerialPort)w).IsOpen;
            }

            /// <summary>
            /// SerialPort.Write(buffer, offset, count).
            /// </summary>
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

            /// <summary>
            /// DateTime.Now on the local clock. A clock change moves any deadline computed from it.
            /// </summary>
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

            /// <summary>
            /// Application.DoEvents processes pending window messages on the calling thread.
            /// </summary>
            internal static void vg()
            {
                Application.DoEvents();
            }

            internal static AckState tg(Device w)
            {
                return w.ackState;
            }

            internal static AckState th(Device w)
            {
                return w.ackState;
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

            internal static bool ti(Device w)
            {
                return w.awaitingReply;
            }

            internal static void vx(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// ReplyTimeout from the form. It is the wait limit for every acknowledged request
            /// except Restart.
            /// </summary>
            internal static int uj(object w)
            {
                return ((LfCZo1)w).ReplyTimeout();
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
                ((Device)w).Send(x, y);
            }

            internal static void zj(int w)
            {
                Thread.Sleep(w);
            }

            internal static void vz(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static void zk(int w)
            {
                Thread.Sleep(w);
            }

            internal static void wa(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static void zl(int w)
            {
                Thread.Sleep(w);
            }

            /// <summary>
            /// The Lf9MQk0 flag for SetTest.
            /// </summary>
            internal static bool uz(LevyFf0 w)
            {
                return w.Lf9MQk0;
            }

            internal static void wb(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static void zm(int w)
            {
                Thread.Sleep(w);
            }

            internal static void wc(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static void zn(int w)
            {
                Thread.Sleep(w);
            }

            /// <summary>
            /// RuntimeHelpers.InitializeArray fills an array from static field data.
            /// </summary>
            internal static void Е(System.Array w, RuntimeFieldHandle x)
            {
                RuntimeHelpers.InitializeArray(w, x);
            }

            internal static void wd(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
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
                ((Device)w).Send(x, y);
            }

            internal static void zp(int w)
            {
                Thread.Sleep(w);
            }

            internal static DateTime vk()
            {
                return DateTime.Now;
            }

            /// <summary>
            /// BitConverter.GetBytes(ushort) gives two bytes in host byte order.
            /// </summary>
            internal static byte[] Е(ushort w)
            {
                return BitConverter.GetBytes(w);
            }

            internal static byte[] zv(ushort w)
            {
                return BitConverter.GetBytes(w);
            }

            /// <summary>
            /// Frame, called from Send.
            /// </summary>
            internal static byte[] xu(object w, byte[] x, int y)
            {
                return ((Device)w).Frame(x, y);
            }

            internal static void wf(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// Size, used to allocate request arrays.
            /// </summary>
            internal static int vw(RequestEntry w)
            {
                return w.Size;
            }

            /// <summary>
            /// LPMSmj0, for SetBaudRate.
            /// </summary>
            internal static BaudRate va(LevyFf0 w)
            {
                return w.LPMSmj0;
            }

            internal static void wg(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// ImuSetting accessors from here to aaa: a flag, three ints and two more flags.
            /// </summary>
            internal static bool Е(ImuSetting w)
            {
                return w.M4vcM;
            }

            internal static int zw(ImuSetting w)
            {
                return w.SmpIt0;
            }

            internal static int zx(ImuSetting w)
            {
                return w.SwRZnz;
            }

            internal static int zy(ImuSetting w)
            {
                return w.s;
            }

            internal static bool zz(ImuSetting w)
            {
                return w.LPNnVp0;
            }

            internal static bool aaa(ImuSetting w)
            {
                return w.LTqIbt;
            }

            internal static void wh(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// VectorSetting accessors for SetUserZero, SetAxisOrientVector and
            /// SetAxisMapDirection.
            /// </summary>
            internal static bool Е(VectorSetting w)
            {
                return w.LPNnVp0;
            }

            internal static bool aad(VectorSetting w)
            {
                return w.LTqIbt;
            }

            internal static int aae(VectorSetting w)
            {
                return w.SmpIt0;
            }

            internal static int aaf(VectorSetting w)
            {
                return w.SwRZnz;
            }

            internal static int aag(VectorSetting w)
            {
                return w.t;
            }

            internal static void wi(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static void wj(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// SerialNumberSetting flags for SetSerialNumber.
            /// </summary>
            internal static bool Е(SerialNumberSetting w)
            {
                return w.LPNnVp0;
            }

            internal static bool aah(SerialNumberSetting w)
            {
                return w.LTqIbt;
            }

            internal static void wk(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// FusionRoutineSetting accessors for SetFusionRoutine.
            /// </summary>
            internal static bool Е(FusionRoutineSetting w)
            {
                return w.LPNnVp0;
            }

            internal static bool aai(FusionRoutineSetting w)
            {
                return w.LTqIbt;
            }

            internal static int aaj(FusionRoutineSetting w)
            {
                return w.SmpIt0;
            }

            internal static int aak(FusionRoutineSetting w)
            {
                return w.SwRZnz;
            }

            internal static int aal(FusionRoutineSetting w)
            {
                return w.u;
            }

            internal static void wl(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static void wm(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// StreamingSlotSetting accessors for GetStreamingSlots.
            /// </summary>
            internal static bool Е(StreamingSlotSetting w)
            {
                return w.LPNnVp0;
            }

            internal static bool aam(StreamingSlotSetting w)
            {
                return w.LTqIbt;
            }

            internal static int aan(StreamingSlotSetting w)
            {
                return w.SmpIt0;
            }

            internal static int aao(StreamingSlotSetting w)
            {
                return w.SwRZnz;
            }

            internal static int aap(StreamingSlotSetting w)
            {
                return w.v;
            }

            internal static bool aaq(StreamingSlotSetting w)
            {
                return w.aa;
            }

            internal static bool aar(StreamingSlotSetting w)
            {
                return w.ab;
            }

            internal static void wn(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// AxisMapSetting fields used by SetAxisMapDirection and SetLeds.
            /// </summary>
            internal static int Е(AxisMapSetting w)
            {
                return w.SmpIt0;
            }

            internal static bool aat(AxisMapSetting w)
            {
                return w.LPNnVp0;
            }

            internal static bool aau(AxisMapSetting w)
            {
                return w.LTqIbt;
            }

            internal static void wo(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// The GyroFilter value for the first step of SetGyroFilter.
            /// </summary>
            internal static GyroFilter aab(ImuSetting w)
            {
                return w.SSTHAt;
            }

            internal static void wp(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// The FusionAlignment value for the second step.
            /// </summary>
            internal static FusionAlignment aac(ImuSetting w)
            {
                return w.LnRT6D0;
            }

            internal static void wq(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// The orientation array for SetAxisOrientation.
            /// </summary>
            internal static LzdzMk0[] aas(StreamingSlotSetting w)
            {
                return w.LXUTz0;
            }

            internal static void wr(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// LSp1In0, the LedSetting that AxisMapSetting.Clone copies separately.
            /// </summary>
            internal static LedSetting aav(AxisMapSetting w)
            {
                return w.LSp1In0;
            }

            /// <summary>
            /// LedSetting accessors for SetLeds.
            /// </summary>
            internal static bool Е(LedSetting w)
            {
                return w.viSpb0;
            }

            internal static byte aaw(LedSetting w)
            {
                return w.L46pkF0;
            }

            internal static int aax(LedSetting w)
            {
                return w.e5HZz;
            }

            internal static byte[] aay(LedSetting w)
            {
                return w.Sbb66Y;
            }

            internal static int aaz(LedSetting w)
            {
                return w.hCQmq0;
            }

            internal static void ws(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// n7Dsi0, for SetFusionAlignVector.
            /// </summary>
            internal static FusionAlignVector vb(LevyFf0 w)
            {
                return w.n7Dsi0;
            }

            internal static void wt(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// zcLRi0, for SetPrimaryCommSettings.
            /// </summary>
            internal static PrimaryCommSetting vc(LevyFf0 w)
            {
                return w.zcLRi0;
            }

            internal static void wu(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static void zu(System.Array w, RuntimeFieldHandle x)
            {
                RuntimeHelpers.InitializeArray(w, x);
            }

            /// <summary>
            /// ReadingStore.ClearReadings, shared by ClearReadings and EnableStream.
            /// </summary>
            internal static void ur(object w)
            {
                ((ReadingStore)w).ClearReadings();
            }

            internal static void wv(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static void ww(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static void wx(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// Forwards to WaitForReply.
            /// </summary>
            internal static bool vo(object w, int x)
            {
                return ((Device)w).WaitForReply(x);
            }

            internal static void wy(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static int ys(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            internal static void wz(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static short yt(byte[] w, int x)
            {
                return BitConverter.ToInt16(w, x);
            }

            internal static int yu(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            /// <summary>
            /// The L5RHft0 array of ErrorsAndAngles.
            /// </summary>
            internal static int[] Е(ErrorsAndAngles w)
            {
                return w.L5RHft0;
            }

            /// <summary>
            /// The LVSIYf flag array.
            /// </summary>
            internal static bool[] aba(ErrorsAndAngles w)
            {
                return w.LVSIYf;
            }

            internal static void xa(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static short yv(byte[] w, int x)
            {
                return BitConverter.ToInt16(w, x);
            }

            internal static int yw(byte[] w, int x)
            {
                return BitConverter.ToInt32(w, x);
            }

            /// <summary>
            /// The OKVQj0 array, filled by GetEulerAngles.
            /// </summary>
            internal static int[] abb(ErrorsAndAngles w)
            {
                return w.OKVQj0;
            }

            internal static void xb(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            internal static void xc(object w, byte[] x, bool y)
            {
                ((Device)w).Send(x, y);
            }

            /// <summary>
            /// Send's first 50 ms pause.
            /// </summary>
            internal static void zq(int w)
            {
                Thread.Sleep(w);
            }

            /// <summary>
            /// Send's second 50 ms pause.
            /// </summary>
            internal static void zr(int w)
            {
                Thread.Sleep(w);
            }

            /// <summary>
            /// WritePort, called from Send.
            /// </summary>
            internal static bool xv(object w, byte[] x, int y)
            {
                return ((Device)w).WritePort(x, y);
            }

            internal static string Е(string w, object x)
            {
                return string.Format(w, x);
            }

            internal static string vq(string w, object x, object y)
            {
                return String.Format(w, x, y);
            }

            /// <summary>
            /// File.Exists, which is also false for a null, empty or invalid path.
            /// </summary>
            internal static bool Е(string w)
            {
                return File.Exists(w);
            }

            /// <summary>
            /// ReadingStore.OpenRecording with the chosen name.
            /// </summary>
            internal static bool vm(object w, string x)
            {
                return ((ReadingStore)w).OpenRecording(x);
            }

            internal static void Е(object w, bool x)
            {
                ((ReadingStore)w).SetRecording(x);
            }

            /// <summary>
            /// BytesToRead. It throws InvalidOperationException on a closed port, which PollPort
            /// catches.
            /// </summary>
            internal static int us(object w)
            {
                return ((SerialPort)w).BytesToRead;
            }

            /// <summary>
            /// SerialPort.Read. It blocks up to ReadTimeout when nothing is buffered.
            /// </summary>
            internal static int xx(object w, byte[] x, int y, int z)
            {
                return ((SerialPort)w).Read(x, y, z);
            }

            /// <summary>
            /// Received, for OnDataReceived's append.
            /// </summary>
            internal static MemoryStream tj(Device w)
            {
                return w.Received;
            }

            internal static void xy(object w, byte[] x, int y, int z)
            {
                ((Stream)w).Write(x, y, z);
            }

            /// <summary>
            /// ParseFrames, run after each append.
            /// </summary>
            internal static void ut(object w)
            {
                ((Device)w).ParseFrames();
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

            /// <summary>
            /// object.ToString on the error event arguments.
            /// </summary>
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

            /// <summary>
            /// Closes Received, then runs tk in a finally block. Writing to a closed MemoryStream
            /// throws ObjectDisposedException, so Received must be replaced, as ClearReceived does,
            /// before more data is appended.
            /// </summary>
            internal static void uw(object w)
            {
                try
                {
                    Е((object)Е((Device)w));
                }
                finally
                {
                    tk(w);
                }
            }
        }
    }
}
