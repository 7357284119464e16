using System.Collections.Generic;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// interfaces to datacontracts that are 
    /// configurable through config. data container
    /// </summary>
    public interface IConfiguration : ICslaBase
    {
        /// <summary>
        /// Copies all elements the current object is composed of to all objects
        /// contained in the list of CslaBase objects
        /// </summary>
        /// <param name="configurableObjects">list of csla objects</param>
        void CopyConfigurationTo(List<IConfiguration> configurableObjects);
        /// <summary>
        /// Each Copy method transfers one group of settings to every object in the list.
        /// </summary>
        void CopyDayNightEndTo(List<IConfiguration> configurableObjects);
        void CopyTemperaturesTo(List<IConfiguration> configurableObjects);
        void CopyScheduleTo(List<IConfiguration> configurableObjects);
        void CopyHeatingUpOptimizationTo(List<IConfiguration> configurableObjects);
        /// <summary>
        /// Heating-off optimization is copied separately from heating-up optimization.
        /// </summary>
        void CopyHeatingOffOptimizationTo(List<IConfiguration> configurableObjects);
    }

}
