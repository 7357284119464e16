/*
 * Three 16-bit levels of heating curve shift, from ECO at 0 to COMFORT at 2.
 */
using System;

namespace Pridenia.PBS.Core.BusinessObjects
{
    public enum HeatingCurveParallelShift : Int16
    {
        ECO = 0,
        NORMAL = 1,
        COMFORT = 2
    }
}
