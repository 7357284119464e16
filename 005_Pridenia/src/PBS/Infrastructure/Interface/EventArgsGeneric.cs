/*
 * EventArgs subclasses carrying one, two or three typed values; each value is set only by the
 * constructor and then read through a read-only property.
 */
using System;

namespace Pridenia.PBS.Infrastructure.Interface
{
    /// <summary>
    /// Typed version of <see cref="EventArgs">System.EventArgs</see>.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        /// <summary>
        /// Kept as given; for a reference type the handler gets the same instance the raiser
        /// passed.
        /// </summary>
        T _data;

        public EventArgs(T data)
        {
            _data = data;
        }

        public T Data
        {
            get { return _data; }
        }
    }

    /// <summary>
    /// Typed version of <see cref="EventArgs">System.EventArgs</see>.
    /// </summary>
    public class EventArgs<TFirstData, TSecondData> : EventArgs
    {
        TFirstData _firstData;
        TSecondData _secondData;

        public TFirstData FirstData
        {
            get { return _firstData; }
        }

        public TSecondData SecondData
        {
            get { return _secondData; }
        }

        /// <summary>
        /// Values are named by position only: FirstData and SecondData follow constructor argument
        /// order.
        /// </summary>
        public EventArgs(TFirstData firstData, TSecondData secondData)
        {
            _firstData = firstData;
            _secondData = secondData;
        }
    }

    /// <summary>
    /// Typed version of <see cref="EventArgs">System.EventArgs</see>.
    /// </summary>
    public class EventArgs<TFirstData, TSecondData, TThirdData> : EventArgs
    {
        TFirstData _firstData;
        TSecondData _secondData;
        TThirdData _thirdData;

        public TFirstData FirstData
        {
            get { return _firstData; }
        }

        public TSecondData SecondData
        {
            get { return _secondData; }
        }

        public TThirdData ThirdData
        {
            get { return _thirdData; }
        }

        /// <summary>
        /// Arguments map in order to FirstData, SecondData and ThirdData, and none is checked for
        /// null.
        /// </summary>
        public EventArgs(TFirstData firstData, TSecondData secondData, TThirdData thirdData)
        {
            _firstData = firstData;
            _secondData = secondData;
            _thirdData = thirdData;
        }
    }
}
