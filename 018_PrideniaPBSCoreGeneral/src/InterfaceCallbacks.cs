/*
 * Declares an internal callback type that takes two flags describing a disconnection.
 */
using Pridenia.Gdv.Core;
using Pridenia.PBS.Core.General.Security;
using Pridenia.PBS.Core.General.Helper;

namespace Pridenia.PBS.Core.General
{
    internal delegate void Disconnected(bool ForcefullyDeleted, bool connectedToProxy);
}
