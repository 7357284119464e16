/*
 * Function-box view for summer/winter mode. It is bound to a SummerWinterDetection item, and its
 * GUI is enabled from that same kind of item.
 */
namespace Pridenia.PBS.CommonModule
{
    using Pridenia.PBS.Core.BusinessObjects;
    using Pridenia.PBS.Infrastructure.Interface;

    public interface ISummerWinterModeView : IFunctionBox, IBaseView
    {
        void Bind(SummerWinterDetection summerWinterItem);

        void EnableGui(SummerWinterDetection summerWinterItem);
    }
}
