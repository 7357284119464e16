/*
 * View contract over IFunctionBox and IBaseView for a SummerWinterDetection item, which both Bind
 * and EnableGui receive.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public interface ISummerWinterModeView : IFunctionBox, IBaseView
    {
        void Bind(SummerWinterDetection summerWinterItem);
        void EnableGui(SummerWinterDetection summerWinterItem);
    }
}
