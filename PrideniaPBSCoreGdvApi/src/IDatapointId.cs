using Pridenia.Gdv.Core;

namespace Pridenia.PBS.Core.GdvApi
{
    /// <summary>Address of one data point value: name, component id and how often it updates.</summary>
    public interface IDatapointId
    {
        string Name { get; }
        uint ComponentID { get; }
        UpdateRate UpdateRate { get; }
    }
}
