/*
 * Disposable impersonation context with an Undo method and a settable State object.
 */
using System;

namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    public interface IImpersonationContext : IDisposable
    {
        Object State { get; set; }
        void Undo();
    }
}
