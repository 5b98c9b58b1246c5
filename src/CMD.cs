/*
 * Builds command frames for a serial device in two encodings: ASCII hex text ending in the letters
 * "0D", and packed chars ending in a carriage return. Either encoding can carry a checksum. TXCMD
 * and TXCMD_HEX read the shared static Header, Channel and Value, while CMD_Converion and
 * CMD_Converion_HEX take these as arguments. CompileTraceCMD concatenates both encodings for each
 * trace slot selected in Settings.Trace, reusing the shared Value. Because every field is static,
 * constructing an instance resets that shared state for all callers.
 */
using System;

namespace RS232
{
    class CMD
    {
        /*Device command string*/
        public static string Header;
        public static int Channel;

        public static int Value;
        public static char Header_HEX;

        public static char Channel_HEX;

        /// <summary>
        /// Resets the static fields on every instance creation, not once per type.
        /// </summary>
        public CMD()
        {
            Header = "A0";
            Channel = 1;
            Value = 0;
            Header_HEX = (char)0xA0;
            Channel_HEX = (char)0x01;
        }


        /*
         * Common function to convert RS232 command to ASCII format
         * A-VALUE-VALUE-0D
         * Example: A0103E0D => A_010_3E_0D
         * */
        public static string TXCMD()
        {
            string ch ;
                   
            string val;
            
            string cmd;

            int CheckSum;

            ch = Channel.ToString("X1");

        
            // Masks to 12 bits so X3 yields exactly three digits, e.g. Value 0x103E becomes "03E".
            val = (Value & 0xFFF).ToString("X3");

            if (Settings.Trace.CheckSum_Selected == true)
            {
                cmd = Header + ch + val;
                // The checksum covers only header, channel and value text, e.g. "A0103E" sums
                // digits 10+0+1+0+3+14 = 28, giving "A0103E1C0D".
                CheckSum = CalculateCheckSum(cmd);
                cmd = cmd + CheckSum.ToString("X2") + "0D";
            }

            else
            {
                cmd = Header + ch + val + "0D";
            }

            return cmd;
        }


        /*
         * Common function to convert RS232 command to HEX pack format
         * 0XA0-HEX1-HEX0-0D
         * Example: A0103E[CR] =>0xA0-HEX[0x10]-HEX[0x3E]-0x0D
         * */
        public static string TXCMD_HEX()
        {
            char val_H, val_L;

            char[] TxHex = new char[4+1];

            

            // The high byte holds the channel in its top nibble and value bits 8-11 in its low
            // nibble. For example, Channel 1 and Value 0x3E give 0x10 here and 0x3E for val_L.
            val_H = (char)((ushort)(Channel << 4) + (ushort)(Value >> 8));
            val_L = (char)(Value & 0xFF);

            if (Settings.Trace.CheckSum_Selected == true)
            {
                TxHex[0] = Header_HEX;
                TxHex[1] = val_H;
                TxHex[2] = val_L;
                // Keeps only the low byte of the sum, as CMD_Converion_HEX does.
                TxHex[3] = (char)((TxHex[0] + TxHex[1] + TxHex[2]) & 0xFF);
                // A carriage return closes the frame after the checksum, so the checksum always
                // occupies slot 3 when enabled.
                TxHex[4] = '\xD';
            }
            else
            {
                TxHex[0] = Header_HEX;
                TxHex[1] = val_H;
                TxHex[2] = val_L;
                TxHex[3] = '\xD';
            }

            

            // Without the checksum the frame is 4 chars; the fifth slot is unused.
            var str = new string(TxHex, 0, Settings.Trace.CheckSum_Selected ? 5 : 4);

            return str;
        }



        /*
         * Common function to convert RS232 command to ASCII format
         * CMD-VALUE-VALUE-0D
         * Example: B20103E0D => B2_010_3E_0D
         * */
        public static string CMD_Converion(string CMD, byte Channel, int value, bool IsChecksum)
        {
            //Convert Channel to Single hex ASCII code
            string ch = Channel.ToString("X1");

            //Convert value to 3 bytes Hex ASCII code
            string val = value.ToString("X3");


            string cmd;

            int CheckSum;

           

            if (IsChecksum == true)
            {
                cmd = CMD + ch + val;
                CheckSum = CalculateCheckSum(cmd);
                cmd = cmd + CheckSum.ToString("X2") + "0D";
            }

            else
            {
                cmd = CMD + ch + val + "0D";
            }

            return cmd;
        }


        /*
         * Common function to convert RS232 command to HEX pack format
         * CMD-HEX1-HEX0-0D
         * Example: B20103E[CR] =>0xB2-HEX[0x10]-HEX[0x3E]-0x0D
         * */
        public static string CMD_Converion_HEX(char CMD, byte Channel, int value, bool IsChecksum)
        {
            char val_H, val_L;
            int CheckSum;

            char[] TxHex = new char[4+1];

           

            // Packs the channel and value the same way as TXCMD_HEX, but from the arguments rather
            // than the static fields.
            val_H = (char)((ushort)(Channel << 4) + (ushort)(value >> 8));
            val_L = (char)(value & 0xFF);

            if (IsChecksum == true)
            {
                
                TxHex[0] = CMD;
                TxHex[1] = val_H;
                TxHex[2] = val_L;
                CheckSum = (ushort)(TxHex[0] + TxHex[1] + TxHex[2]);

                // Reduces the sum to its low byte. For example, 0xB2+0x10+0x3E = 0x100 leaves a
                // checksum of 0x00.
                while (CheckSum > 0xFF)
                {
                    CheckSum -= 0x100;
                }

                TxHex[3] = (char)CheckSum;
                TxHex[4] = '\xD';


            }
            else
            {
                TxHex[0] = CMD;
                TxHex[1] = val_H;
                TxHex[2] = val_L;
                TxHex[3] = '\xD';
            }

            

            // Without the checksum the frame is 4 chars; the fifth slot is unused.
            var str = new string(TxHex, 0, IsChecksum ? 5 : 4);

            return str;
        }

        public static string TraceTXCMD="";

        public static string TraceTXCMD_HEX = "";

        public static void CompileTraceCMD()
        {
            // Cleared first so each call rebuilds both strings instead of appending to earlier
            // results.
            TraceTXCMD = "";

            TraceTXCMD_HEX = "";

            // Reads 12 slots, so the Settings.Trace arrays must have at least 12 entries.
            for (int i = 0; i < 12; i++)
            {
                if (Settings.Trace.Selected[i] == true)
                {
                    // Every selected slot uses its own command text and channel but the one shared
                    // static Value.
                    TraceTXCMD = TraceTXCMD + CMD_Converion(Settings.Trace.CMD[i],
                                                        Settings.Trace.Channel[i],
                                                        Value,
                                                        Settings.Trace.CheckSum_Selected);


                    TraceTXCMD_HEX = TraceTXCMD_HEX + CMD_Converion_HEX(Settings.Trace.CMD_HEX[i],
                                                        Settings.Trace.Channel[i],
                                                        Value,
                                                        Settings.Trace.CheckSum_Selected);


                }
            }

        }

        //Calculate Check Sum
        public static int CalculateCheckSum(string Command)
        {

            // Sums the numeric value of each hex digit character, not of bytes. An empty string
            // returns 0, and a non-hex character makes Convert.ToInt32 throw FormatException.
            int cs = 0;
            for (int i = 0; i < Command.Length; i++)
            {
                //Convert Hex to decimal
                cs = cs + System.Convert.ToInt32(Command.Substring(i, 1), 16);
            }

            return cs;


        }




        /// <summary>
        /// Parallel arrays: entry i of Description, CMD and CMD_HEX describe the same command, and
        /// CMD_HEX holds the byte spelled by the CMD text.
        /// </summary>
        public class Signal {

            public static string[] Description = { "AI", "DI", "ACC (rms)", "ACC (avg)"};  

           

            //Command String
            public static string[] CMD = { "A0", "B2", "C1", "C0"};

            //Command - 1 byte Hex
            public static char[] CMD_HEX = { (char)0xA0, (char)0xB2, (char)0xC1, (char)0xC0};
            

        }

    }
}
