/*
 * Base view, not a function box, bound to one NtcSensor.
 */
using Pridenia.PBS.Core.BusinessObjects;

namespace Pridenia.PBS.CommonModule
{
  public interface INTCSencorIbnStatusInfoView : Pridenia.PBS.Infrastructure.Interface.IBaseView
  {
    void Bind(NtcSensor ntcSensorItem);
  }
}
