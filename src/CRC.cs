using System;

namespace MDD_256T
{
    public static class CRC
    {
        /// <summary>
        /// 16-bit CRC of data[0] to data[length - 1]: polynomial 0x1021, start value 0xFFFF, each
        /// byte XORed into the high byte and shifted out MSB first, no reflection and no final
        /// XOR. Example: the single byte 63 gives BD35.
        /// </summary>
        public static UInt16 Crc16Silabs(byte[] data, int length)
        {
            UInt16 crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= (UInt16)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x8000) != 0)
                    {
                        crc = (UInt16)((crc << 1) ^ 0x1021);
                    }
                    else
                    {
                        crc = (UInt16)(crc << 1);
                    }
                }
            }
            return crc;
        }
    }
}
