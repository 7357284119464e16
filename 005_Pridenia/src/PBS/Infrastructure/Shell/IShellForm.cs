/*
 * Shell form contract that pairs a SendFormDimensions call with a FormDimensions event carrying
 * two integers.
 */
using System;

using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.Infrastructure.Shell
{
    public interface IShellForm
    {
        void SendFormDimensions();

        event EventHandler<EventArgs<int, int>> FormDimensions;
    }
}
