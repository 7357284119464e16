/*
 * Contract for the view that edits a TemperatureLevel object, with controls switched on save and
 * dirty flags.
 */
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    public interface ITemperatureLevelView : IFunctionBox, IBaseView
    {
        void Bind(TemperatureLevel temperatureLevel);
        void EnableGui(bool isSaveable, bool isDirty);
    }
}
