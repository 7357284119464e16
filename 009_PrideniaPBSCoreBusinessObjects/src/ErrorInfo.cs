/*
 * Presents one error from the object model as a read-only CSLA child object. The internal
 * constructor marks it as a child, copies the source state through Fetch and then marks it old, so
 * a freshly built entry is neither new nor dirty. All setters except ErrorText's are private, so
 * outside code can only change the error text, and IsSavable returns false in every case. Fetch
 * can be called again on an existing instance; only values that differ raise change notifications.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;
    using System.Runtime.CompilerServices;
    using Csla;
    using Pridenia.PBS.Core.Contract;
    using Pridenia.PBS.Core.BusinessObjects.CslaBase;
    using Pridenia.PBS.Core.ObjectModel;

    [Serializable]
    public class ErrorInfo : BusinessBase<ErrorInfo>
    {
        private uint _errorId;
        private ErrorInfoComponentType _componentType;
        /// <summary>
        /// Only ComponentName starts as an empty string; the other reference fields stay null until
        /// Fetch runs.
        /// </summary>
        private string _componentName = "";
        private string _componentTypeText;
        private byte _intanceId;
        private string _errorText;

        public string ComponentName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComponentName", true);
                return _componentName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ComponentName", true);
                if (value != _componentName)
                {
                    _componentName = value;
                    PropertyHasChanged("ComponentName");
                }
            }
        }

        public uint ErrorId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ErrorId", true);
                return _errorId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ErrorId", true);
                if (value != _errorId)
                {
                    _errorId = value;
                    PropertyHasChanged("ErrorId");
                }
            }
        }

        public ErrorInfoComponentType ComponentType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComponentType", true);
                return _componentType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ComponentType", true);
                if (value != _componentType)
                {
                    _componentType = value;
                    PropertyHasChanged("ComponentType");
                }
            }
        }

        public int ErrorClass
        {
            get 
            {
                // Constant: returns Int32.MinValue for every instance, without a read check.
                return Int32.MinValue; 
            }
        }

        public string ComponentTypeText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ComponentTypeText", true);
                return _componentTypeText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ComponentTypeText", true);
                if (value != _componentTypeText)
                {
                    _componentTypeText = value;
                    PropertyHasChanged("ComponentTypeText");
                }
            }
        }

        public byte IntanceId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("IntanceId", true);
                return _intanceId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("IntanceId", true);
                if (value != _intanceId)
                {
                    _intanceId = value;
                    PropertyHasChanged("IntanceId");
                }
            }
        }

        public string ErrorText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ErrorText", true);
                return _errorText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("ErrorText", true);
                if (value != _errorText)
                {
                    _errorText = value;
                    PropertyHasChanged("ErrorText");
                }
            }
        }

        protected override object GetIdValue()
        {
            // Every instance returns the same id, 0.
            return 0;
        }

        public override bool IsSavable
        {
            get
            {
                // Reports every instance as not savable, whatever its dirty or valid state.
                return false;
            }
        }

        private ErrorInfo()
        { }

        internal ErrorInfo(Pridenia.PBS.Core.ObjectModel.ErrorInfo state)
        {
            // MarkAsChild comes first so the object is a child while Fetch fills it; MarkOld last
            // clears the new and dirty flags the property setters left, so the entry starts
            // unchanged.
            MarkAsChild();

            Fetch(state);

            MarkOld();
        }

        internal void Fetch(Pridenia.PBS.Core.ObjectModel.ErrorInfo state)
        {
            ComponentName = state.InstanceName;
            // The object model's component type is cast directly, so numeric values must line up;
            // a value with no matching member is kept as an unnamed enum value.
            ComponentType = (ErrorInfoComponentType)state.ComponentType;
            // The source ComponentID is stored as IntanceId.
            IntanceId = state.ComponentID;
            
            ErrorId = state.EventID;
            ErrorText = state.EventText;

            ComponentTypeText = state.ComponentTypeText;
        }
    }
}
