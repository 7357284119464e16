/*
 * Server-wide data object that reads the SD card status data point and turns it into the Exists
 * and ReadOnly flags. It also carries a ViaGFZ flag that is cloned and compared but not registered
 * as a data point. As a tree node it sits under parent id 1 of the server data tree with sort
 * order 1. It is always teached in and never reports an error, because ErrorText is always empty.
 */
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel.Properties;

namespace Pridenia.PBS.Core.ObjectModel
{
    /// <summary>
    /// Server - allgemeine Informationen. Dazu gehören auch global wirksame Fehler/Warnungen/Aktionen.
    /// </summary>
    [PluginInfo(type = DataObjectType.GSD)]
    public class GSD : ObjectBase<GSD>, ITreeObjectInfo
    {
        public GSD()
            : base(DataObjectType.GSD)
        { }

        /// <summary>
        /// Filled from GLB_SD_CARD_Status. A value of 0 makes Exists false, and 2 makes both Exists
        /// and ReadOnly true. A value of 1 or any other non-zero value makes only Exists true.
        /// </summary>
        private byte SDCardStatus
        {
            get;
            set;
        }

        public bool Exists
        {
            get
            {
                return this.SDCardStatus > 0;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return this.SDCardStatus == 2;
            }
        }

        static GSD()
        {
            AddReadOnlyDataPointToDictionary("SDCardStatus", "GLB_SD_CARD_Status", TargetInfo.RegistrationMode.High);
        }

        /// <summary>
        /// Runs the base check first, then compares the SD card status and ViaGFZ. The tree
        /// properties are constants and are not compared.
        /// </summary>
        public override bool SameValue(IDataObject Src)
        {
            if (base.SameValue(Src))
            {
                GSD gsdSrc = (GSD)Src;
                return gsdSrc.SDCardStatus == this.SDCardStatus && gsdSrc.ViaGFZ == this.ViaGFZ;
            }
            return false;
        }

        /// <summary>
        /// Copies FirstReadIn and the two state values GSD declares; everything else it shows is
        /// constant.
        /// </summary>
        public override IDataObject Clone()
        {
            GSD o = Create(ComponentId);
            o.FirstReadIn = this.FirstReadIn;
            o.SDCardStatus = this.SDCardStatus;
            o.ViaGFZ = this.ViaGFZ;
            return o;
        }

        #region ITreeObjectInfo Members

        public string Name
        {
            get
            {
                return Resources.GSD;
            }
            set
            {
            }
        }

        public uint? ParentId
        {
            get
            {
                return 1;
            }
        }

        public DataObjectType ParentObjectType
        {
            get
            {
                return DataObjectType.ServerDataTree;
            }
        }

        public int SortOrder
        {
            get
            {
                return 1;
            }
        }

        public bool IsTeachedIn
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Always empty, and writes are dropped, so HasError is always false.
        /// </summary>
        public string ErrorText
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public bool HasError
        {
            get
            {
                return !string.IsNullOrEmpty(this.ErrorText);
            }
        }

        public ModeIcons ModeIcon
        {
            get
            {
                return ModeIcons.Model;
            }
        }

        public bool HasName
        {
            get
            {
                return false;
            }
        }

        public string ParentName
        {
            get
            {
                return Resources.Server;
            }
        }

        public string TypeName
        {
            get
            {
                return Name;
            }
        }

        /// <summary>
        /// This node reports no component counts; both counts are null.
        /// </summary>
        public int? ComponentCount
        {
            get
            {
                return null;
            }
        }

        public int? NotTeachedComponentCount
        {
            get
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Not mapped in the static constructor, so only outside code sets it, yet it still takes
        /// part in Clone and SameValue.
        /// </summary>
        public bool ViaGFZ
        {
            get;
            set;
        }
    }
}
