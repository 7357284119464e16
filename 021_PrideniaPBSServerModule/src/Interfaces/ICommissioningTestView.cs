/*
 * Minimal view contract for a commissioning test: one flag that enables or disables its UI.
 */
namespace Pridenia.PBS.ServerModule.Interfaces
{
    public interface ICommissioningTestView
    {
        void EnableUI(bool enable);
    }
}
