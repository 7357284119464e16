/*
 * Internal callback signature that receives one TeachInResults value.
 */
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.BusinessObjects
{
    internal delegate void TeachInResultChangedHandler(TeachInResults TeachInResult);
}
