/*
 * Byte-backed gateway variants; Gateway_KNX is an alias with the same value as KNX.
 */
namespace Pridenia.PBS.Core.ObjectModel
{

    public enum GatewayVariant : byte
    {
        Dummy = 0,
        KNX = 1, Gateway_KNX = KNX
    }
}
