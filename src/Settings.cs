using System.IO.Ports;

namespace RS232
{
    /*
     * Program settings shared by the main window, the dialogs and CMD.
     * */
    static class Settings
    {
        // Data acquisition
        public static class DAQ
        {
            public static bool TraceOn = false;
            public static bool Restart_Timer = true;

            // Poll period in milliseconds
            public static int SampleInterval = 1000;
        }

        // Trace slots, the 12 arrays are indexed in parallel
        public static class Trace
        {
            public static bool CheckSum_Selected = false;

            public static bool[] Selected = new bool[12];

            // Index into the CMD.Signal tables
            public static int[] Signal = new int[12];

            public static byte[] Channel = new byte[12];

            public static string[] CMD = new string[12];

            public static char[] CMD_HEX = new char[12];
        }

        // Serial port, used by the next Connect
        public static class SerialPort
        {
            public static string PortName = "COM1";
            public static int BaudRate = 115200;
            public static int DataBits = 8;
            public static Parity Parity = Parity.None;
            public static StopBits StopBits = StopBits.One;
        }
    }
}
