using System;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Published on "EventTopic://GoToLink": go to the object with Key and open the function box
    /// named SmartPartName in its details.
    /// </summary>
    public class GoToLinkEventArgs : EventArgs
    {
        public GoToLinkEventArgs(string key, DataObjectType dataObjectType, string smartPartName)
        {
            Key = key;
            DataObjectType = dataObjectType;
            SmartPartName = smartPartName;
        }

        public string Key { get; }

        public DataObjectType DataObjectType { get; }

        public string SmartPartName { get; }
    }
}
