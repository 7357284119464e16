/*
 * Tags methods with action names; one method may carry several, overriding methods inherit them,
 * and ActionName can be changed after construction.
 */
using System;

namespace Pridenia.PBS.Infrastructure.Interface
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple =true, Inherited=true)]
    public class ActionAttribute : Attribute
    {
        private string _actionName;

        public ActionAttribute(string actionName)
        {
            _actionName = actionName;
        }

        public string ActionName
        {
            get { return _actionName; }
            set { _actionName = value; }
        }
    }
}
