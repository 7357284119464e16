using System;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.Infrastructure.Interface
{
    /// <summary>
    /// 
    /// Implements a basic <c>WorkItem</c>
    /// Base for all CC workitems<br/>
    /// 
    /// </summary>
    public class BaseWorkItem : WorkItem
    {
        #region Properties

        [ServiceDependency]
        public ILoggingService Logging { get; set; }

        [ServiceDependency]
        public IConfigService ConfigService { get; set; }

        [ServiceDependency]
        public IMessageBoxService MessageBoxService { get; set; }

        [ServiceDependency]
        public IActionCatalogService ActionCatalogService { get; set; }

        [ServiceDependency]
        public ICoreService CoreService { get; set; }

        /// <summary>
        /// The key to identify this work item in the workItem persistance dictionary
        /// </summary>
        [State("StateName://SettingKey")]
        public string SettingKey { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Every IDisposable held in State is disposed before the base termination runs.
        /// </summary>
        protected override void OnTerminating()
        {
            // Indexing State doesn't return missing keys, instead it returns null. therefor we
            // have to use its 'Keys' property.

            foreach (string key in State.Keys)
            {
                IDisposable obj = State[key] as IDisposable;

                if (obj != null)
                    obj.Dispose();
            }

            base.OnTerminating();
        }


        /// <summary>
        /// Replaces the value under key and disposes the previous value if it is IDisposable. A
        /// missing key reads as null, so nothing is disposed in that case.
        /// </summary>
        public virtual void AssignObjectToState(string key, object obj)
        {
            IDisposable oldObj = State[key] as IDisposable;
            State[key] = obj;

            if (oldObj != null)
                oldObj.Dispose();
        }

        #endregion
    }
}
