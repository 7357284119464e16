using System;
using Csla.Serialization;

namespace Pridenia.PBS.Core.BusinessObjects
{
    /// <summary>
    /// Immutable name and version of one file contained in a package.
    /// </summary>
    [Serializable()]
    public class GPFFileInfo
    {
        #region Declaration
        private String _Name;
        private String _Version;
        #endregion

        #region Properties
        public String Name
        {
            get { return _Name; }
        }
        public String Version
        {
            get { return _Version; }
        }
        public UInt32 VersionNumber
        {
            get;
            private set;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a GPFFileInfo object.
        /// </summary>
        /// <param name="name">The name of the file as String.</param>
        /// <param name="version">The version of the file as String.</param>
        /// <param name="versionNumber">The version of the file as number.</param>
        public GPFFileInfo(String name,String version, UInt32 versionNumber)
        {
            _Name = name;
            _Version = version;
            VersionNumber = versionNumber;
        }
        #endregion
    }
}
