/*
 * Declares a factory that wraps a Gdv.Interface.IGdvApi as an IGDVAPI and builds two ICacheBrowse
 * instances over it, the reader one also receiving an update handler.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.PBS.Core.ObjectModel;

namespace Pridenia.PBS.Core.ObjectDispatcher
{
    public interface IDispatchFactory
    {
        IGDVAPI CreateGdvAPI(Gdv.Interface.IGdvApi gdvApi);
        ICacheBrowse CreateWriter(IGDVAPI api, IObjectModelController modelController);
        ICacheBrowse CreateReader(IGDVAPI _gdvapi, Pridenia.Gdv.Core.ValueUpdateHandler OnDataUpdate, IObjectModelController _modelController);
    }
}
