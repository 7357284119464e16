/*
 * Tags a class with the DataObjectType under which ObjectFactory maps its Create method; only one
 * tag per class.
 */
using System;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple=false)]
    public class PluginInfo : Attribute
    {
        public DataObjectType type;
    }
}
