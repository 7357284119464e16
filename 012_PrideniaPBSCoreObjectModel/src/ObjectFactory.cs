/*
 * Maps each DataObjectType to the public static Create method of the class in this assembly that
 * carries a matching PluginInfo attribute. The map is built once by reflection in the static
 * constructor. CreateObject invokes the mapped method with the requested component and falls back
 * to a NoObject for unknown types or any failure.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Pridenia.PBS.Core.Contract;

namespace Pridenia.PBS.Core.ObjectModel
{
    internal class ObjectFactory
    {
        private delegate IDataObject createMethod();

        static Dictionary<DataObjectType, MethodInfo> creationMap;
        static ObjectFactory()
        {
            creationMap = new Dictionary<DataObjectType, MethodInfo>();

            foreach ( Module mod in Assembly.GetExecutingAssembly().GetModules() )
            {
                foreach (Type classType in mod.GetTypes())
                {
                    if( Attribute.IsDefined( classType, typeof( PluginInfo ) ) )
                    {
                        PluginInfo attr = (PluginInfo)Attribute.GetCustomAttribute(classType, typeof(PluginInfo));

                        // FlattenHierarchy lets the lookup find the Create inherited from
                        // ObjectBase<T>. If two classes declare the same type, the one scanned
                        // last wins, because the indexer overwrites.
                        MethodInfo method = classType.GetMethod("Create", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                        creationMap[attr.type] = method;
                    }
                }
            }
        }

        /// <summary>
        /// Any exception, including one from a missing Create method, is caught. The fallback
        /// NoObject keeps the requested component but has the NoObject type, not the requested one.
        /// </summary>
        public static IDataObject CreateObject(DataObjectID Object)
        {
            try
            {
                if ( !creationMap.ContainsKey(Object.TypeId) )
                    return ObjectBase<NoObject>.Create( Object.ComponentId );

                MethodInfo Method = creationMap[Object.TypeId];

                // Boxes the uint component to match Create(uint).
                object[] param = { Object.ComponentId };
                return (IDataObject)Method.Invoke( null, param );
            }
            catch( Exception )
            {
                return ObjectBase<NoObject>.Create( Object.ComponentId );
            }
        }

    }
}
