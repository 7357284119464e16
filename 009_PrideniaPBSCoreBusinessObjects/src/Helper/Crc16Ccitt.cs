using System;

namespace Pridenia.PBS.Core.BusinessObjects.Helper
{
    /// <summary>
    /// Computes CRC-16 CCITT checksums
    /// </summary>
    public class Crc16Ccitt
    {
        private const ushort poly = 0x1021;
        private ushort initialValue;

        /// <summary>
        /// Computes the checksum.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <returns></returns>
        public ushort ComputeChecksum(byte[] bytes)
        {
            ushort crc = initialValue;
            for (int i = 0; i < bytes.Length; i++)
            {
                // Table-driven MSB-first update: the high byte of the running CRC, XORed with the
                // next input byte, selects the table entry; shifting left by 8 pushes that byte
                // out of the 16-bit register.
                crc = (ushort)((crc << 8) ^ table[(crc >> 8) ^ (0xff & bytes[i])]);
            }
            return crc;
        }

        /// <summary>
        /// Computes the checksum as bytes.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <returns></returns>
        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            // BitConverter uses the machine's byte order, so on little-endian hosts the low byte
            // of the checksum comes first.
            return BitConverter.GetBytes(ComputeChecksum(bytes));
        }

        private ushort[] table = new ushort[256];

        /// <summary>
        /// Initializes a new instance of the <see cref="Crc16Ccitt"/> class.
        /// </summary>
        /// <param name="initialValue">The initial value.</param>
        public Crc16Ccitt(InitialCrcValue initialValue)
        {
            // The initial value is used only when computing checksums; the table depends on the
            // polynomial alone.
            this.initialValue = (ushort)initialValue;
            ushort crc, current;
            for (int i = 0; i < table.Length; i++)
            {
                crc = 0;
                // Each table entry is the CRC of one byte placed in the high half of the register,
                // run through eight shift-and-XOR rounds with poly 0x1021.
                current = (ushort)(i << 8);
                for (int j = 0; j < 8; j++)
                {
                    // Test the top bit of crc XOR current so that the input bit and the register
                    // bit are combined before the shift, as in a bitwise CRC.
                    if (((crc ^ current) & 0x8000) != 0)
                        crc = (ushort)((crc << 1) ^ poly);
                    else
                        crc <<= 1;
                    current <<= 1;
                }
                table[i] = crc;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Crc16Ccitt"/> class with zero initial value.
        /// </summary>
        public Crc16Ccitt()
            : this(InitialCrcValue.Zeros)
        {
        }
    }
}
