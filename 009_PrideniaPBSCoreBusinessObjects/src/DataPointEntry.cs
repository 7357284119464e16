/*
 * Lets the user read and write one named, indexed data point on the server through ServerInterface
 * as an editable CSLA object. ReadDataPoint stores the current value and registers UpdateValue as
 * a callback, which passes later values to WriteValue on the UI thread. Each non-null value sets
 * DataType to its runtime type and raises DataPointRead. WriteDataPoint, and Save through it,
 * convert Value back to that type, send it and mark the entry old. New entries come from
 * GetNewEntry with Index 1.
 */
namespace Pridenia.PBS.Core.BusinessObjects
{
    using System;
    using System.Runtime.CompilerServices;

    using Csla;
    using Pridenia.PBS.Core.Contract;

    public class DataPointEntry : BusinessBase<DataPointEntry>
    {
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Name", true);
                return _name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Name", true);
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }
        private string _name;

        public uint Index
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Index", true);
                return _index;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Index", true);
                if (value != _index)
                {
                    _index = value;
                    PropertyHasChanged("Index");
                }
            }
        }
        private uint _index;

        public Type DataType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("DataType", true);
                return _dataType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("DataType", true);
                if (value != _dataType)
                {
                    _dataType = value;
                    PropertyHasChanged("DataType");
                }
            }
        }
        private Type _dataType;

        public object Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Value", true);
                return _value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Value", true);
                // For object operands != compares references, so assigning a newly boxed value
                // counts as a change even when it equals the old one.
                if (value != _value)
                {
                    _value = value;
                    PropertyHasChanged("Value");
                }
            }
        }
        private object _value;

        protected override object GetIdValue()
        {
            // Getting the id also replaces a null Name with an empty string through the setter,
            // which raises a Name change.
            if (Name == null)
            {
                Name = string.Empty;
            }
            return Name;
        }

        public override bool IsSavable
        {
            get
            {
                // Savable only with a non-empty Name, a known DataType (from a read or an explicit
                // set) and Index of at least 1; the base dirty and valid checks are not consulted.
                if (string.IsNullOrEmpty((Name)))
                {
                    return false;
                }

                if (DataType == null)
                {
                    return false;
                }

                if (Index < 1)
                {
                    return false;
                }

                return true;
            }
        }

        public void ReadDataPoint()
        {
            try
            {
                // UpdateValue is handed to the server as the callback for later value changes; any
                // failure here or in AfterDataPointReadIn is rethrown as
                // UndefinedDataPointException.
                Value = ServerInterface.Instance.ReadDataPoint(Name, Index, UpdateValue);
                AfterDataPointReadIn();
            }
            catch (Exception ex)
            {
                throw new UndefinedDataPointException("Error reading datapoint", ex);
            }
        }

        /// <summary>
        /// Is called by the datapoint if value has changed to update to read by 
        /// propertgrid during polling
        /// </summary>
        /// <param name="value"></param>
        private void UpdateValue(object value)
        {
            // Callbacks can arrive on another thread, so WriteValue is marshalled through the main
            // form's Invoke when the server reports that this is required.
            if (ServerInterface.Instance.IsInvokeRequired)
            {
                DataPointChanged d = new DataPointChanged(WriteValue);
                ServerInterface.Instance.MainForm.Invoke(d, new object[] { value });
            }
            else
            {
                WriteValue(value);
            }
        }

        private void WriteValue(object value)
        {
            Value = value;
            AfterDataPointReadIn();
        }

        private void AfterDataPointReadIn()
        {
            // A null value leaves DataType as it was and raises no DataPointRead.
            if (Value == null)
            {
                return;
            }

            DataType = Value.GetType();

            if (DataPointRead != null)
            {
                DataPointRead(this, EventArgs.Empty);
            }
        }

        public void WriteDataPoint()
        {
            object value;
            try
            {
                // Converts to the type seen on the last read; for example a string "42" with
                // DataType Int32 becomes the int 42, and a value that cannot be converted surfaces
                // as ArgumentException.
                value = Convert.ChangeType(Value, DataType);

                // Convert.ChangeType returns null for a null value and a reference target type, so
                // an unset string is sent as an empty string.
                if (DataType == typeof(string) && value == null)
                {
                    value = string.Empty;
                }
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot convert in target type", ex); 
            }

            try
            {
                ServerInterface.Instance.WriteDataPoint(Name, Index, value);
            }
            catch (Exception ex)
            {
                throw new UndefinedDataPointException("Error writing datapoint", ex);
            }

            // Reached only when both the conversion and the server write succeed; clears the new
            // and dirty flags.
            MarkOld();
        }

        /// <summary>
        /// Save Datapoint Values to remote
        /// </summary>
        /// <returns></returns>
        public override DataPointEntry Save()
        {
            // Writes directly and returns this same instance instead of going through the data
            // portal.
            WriteDataPoint();
            return this;
        }

        public event EventHandler DataPointRead;

        #region Factory Methods

        private DataPointEntry()
        {
            // Starts at 1 so a new entry already passes the Index check in IsSavable.
            Index = 1;
        }

        public static DataPointEntry GetNewEntry()
        {
            return new DataPointEntry();
        }

        #endregion
    }
}
