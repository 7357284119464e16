/*
 * Holds one datapoint function record: a function code, a calculation time and up to thirteen
 * unsigned words taken in order as target, condition, loop bounds and nine parameters. Every
 * constructor that takes a data array sets code and time first, then calls setData, which zeroes
 * all the words and copies as many as the array supplies. Assigning Target also derives DPNumber
 * from the address-kind bits of the target word, so DPNumber changes only through that setter.
 */
using System;

namespace Pridenia.PBS.Core.General.Helper
{
    public class DatapointFunction
    {
        public FunctionCode FunctionCode;
        public FunctionTime FunctionTime;

        private uint _target;
        public uint _condition;
        public uint _loopMin;
        public uint _loopMax;
        public uint _p1;
        public uint _p2;
        public uint _p3;
        public uint _p4;
        public uint _p5;
        public uint _p6;
        public uint _p7;
        public uint _p8;
        public uint _p9;

        /// <summary>
        /// Set only by the Target setter: it is the low 16 bits of the target when the address bits
        /// mark a datapoint or indexed address, otherwise 0.
        /// </summary>
        public uint DPNumber;

        /// <summary>
        /// Bits 24 and 25 of a target word select the address kind. The low 16 bits hold a
        /// datapoint number, the low 24 bits hold a constant, and bits 16 to 23 are covered by a
        /// separate mask.
        /// </summary>
        [Flags]
        enum Masken : uint
        {
            CONNFKT_ADRESSE_KONSTANTE   = 0x00000000u,
            CONNFKT_ADRESSE_DATENPUNKT  = 0x01000000u,
            CONNFKT_ADRESSE_INDIZIERT   = 0x02000000u,
            CONNFKT_ADRESSE_UNGUELTIG   = 0x03000000u,
            CONNFKT_MASKE_ADRESSE       = 0x03000000u,
            CONNFKT_MASKE_DPNUMMER      = 0x0000FFFFu,
            CONNFKT_MASKE_KONSTANTE     = 0x00FFFFFFu,
            CONNFKT_MASKE_OVNUMMER      = 0x00FF0000u,
        }

        public DatapointFunction()
        {
            FunctionCode = FunctionCode.undef;
            FunctionTime = FunctionTime.undef;
        }

        public DatapointFunction(uint[] data)
        {
            FunctionCode = FunctionCode.undef;
            FunctionTime = FunctionTime.undef;
            setData(data);
        }

        public DatapointFunction(uint code, uint[] data)
        {
            FunctionCode = (FunctionCode)code;
            FunctionTime = FunctionTime.undef;
            setData(data);
        }

        public DatapointFunction(FunctionCode code, uint[] data)
        {
            FunctionCode = code;
            FunctionTime = FunctionTime.undef;
            setData(data);
        }

        public DatapointFunction(uint code, uint time, uint[] data)
        {
            FunctionCode = (FunctionCode)code;
            FunctionTime = (FunctionTime)time;
            setData(data);
        }

        public DatapointFunction(FunctionCode code, FunctionTime time, uint[] data)
        {
            FunctionCode = code;
            FunctionTime = time;
            setData(data);
        }

        public void setData(uint[] data)
        {
            clear();

            // Each step copies one more word and stops as soon as the array runs out. For example,
            // a 3-word array sets target, condition and loopMin, and the rest stay at the zero
            // that clear() gave them. Words past index 12 are ignored.
            if (data.Length < 1) return;
            // Assigned through the property rather than the field so that DPNumber is recomputed
            // from the new target.
            Target = data[0];
            if (data.Length == 1) return;
            _condition = data[1];
            if (data.Length == 2) return;
            _loopMin = data[2];
            if (data.Length == 3) return;
            _loopMax = data[3];
            if (data.Length == 4) return;
            _p1 = data[4];
            if (data.Length == 5) return;
            _p2 = data[5];
            if (data.Length == 6) return;
            _p3 = data[6];
            if (data.Length == 7) return;
            _p4 = data[7];
            if (data.Length == 8) return;
            _p5 = data[8];
            if (data.Length == 9) return;
            _p6 = data[9];
            if (data.Length == 10) return;
            _p7 = data[10];
            if (data.Length == 11) return;
            _p8 = data[11];
            if (data.Length == 12) return;
            _p9 = data[12];

        }

        public uint Target
        {
            get
            {
                return _target;
            }
            set
            {
                _target = value;

                uint getVal;
                // Worked example: 0x01001234 & 0x03000000 gives 0x01000000, a datapoint address,
                // so DPNumber becomes 0x1234. A value such as 0x00001234 is a constant address and
                // yields 0.
                getVal = (uint)(value & (uint)Masken.CONNFKT_MASKE_ADRESSE);

                switch(getVal)
                {
                    case ((uint)Masken.CONNFKT_ADRESSE_DATENPUNKT):
                    case ((uint)Masken.CONNFKT_ADRESSE_INDIZIERT):
                        DPNumber = value & (uint)Masken.CONNFKT_MASKE_DPNUMMER;
                    break;

                    default:
                    DPNumber = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes _target directly rather than through the property, so DPNumber keeps whatever
        /// value it had before.
        /// </summary>
        void clear()
        {
            _target = 0;
            _condition = 0;
            _loopMin = 0;
            _loopMax = 0;
            _p1 = 0;
            _p2 = 0;
            _p3 = 0;
            _p4 = 0;
            _p5 = 0;
            _p6 = 0;
            _p7 = 0;
            _p8 = 0;
            _p9 = 0;
        }
    }
}
