using System;

namespace ValbeNex
{
    /// <summary>
    /// CRC-16/MODBUS (start 0xFFFF, reflected polynomial 0xA001) of a frame written as
    /// space-separated hex tokens, as timer300ms_Tick builds it and serialPort1_DataReceived
    /// receives it.
    /// </summary>
    public static class Crc16
    {
        /// <summary>
        /// Returns the low byte, one space and the high byte, each formatted with "X", so the
        /// text can be appended to a frame or compared with the received CRC. Example:
        /// "1 3 0 0 0 60" gives "45 E2".
        /// </summary>
        public static string ComputeCrc(string inData)
        {
            int crc = 0xFFFF;
            foreach (string token in inData.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                crc ^= Convert.ToByte(token, 16);
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                    {
                        crc = (crc >> 1) ^ 0xA001;
                    }
                    else
                    {
                        crc = crc >> 1;
                    }
                }
            }
            return (crc % 0x100).ToString("X") + " " + (crc / 0x100).ToString("X");
        }
    }
}
