/*
 * Empty interface: the info view takes on no members here.
 */
namespace Pridenia.PBS.ServerModule
{
    public interface ICommissioningWizInfoView
    {
    }
}
