/*
 * Builds the API wrapper, the cache reader and the cache writer that DataExchange.Boot asks for,
 * creating a new instance on each call.
 */
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.GdvApi;
using Pridenia.Gdv;

namespace Pridenia.PBS.Core.ObjectDispatcher
{
    public class DispatchFactory : IDispatchFactory
    {
        public IGDVAPI CreateGdvAPI(Pridenia.Gdv.Interface.IGdvApi gdvApi)
        {
            return new GDVWrapper(gdvApi);
        }

        /// <summary>
        /// The api argument is not used; the reader gets only the update callback and the
        /// controller.
        /// </summary>
        public ICacheBrowse CreateReader(IGDVAPI api, Pridenia.Gdv.Core.ValueUpdateHandler updateMethod, IObjectModelController modelController)
        {
            return new ObjectReader(updateMethod, modelController);
        }

        public ICacheBrowse CreateWriter(IGDVAPI api, IObjectModelController modelController)
        {
            return new ObjectWriter(api, modelController);
        }
    }
}
