/*
 * Builds a selection tree for copying a source configuration, in whole or by aspect, to selected
 * target locations. Get creates a root "All" item with five aspect children, then loads the source
 * configuration and its locations. Setting Selected on the root pushes the value down to the
 * children. Each child change makes the root recompute its own three-state value. Save calls
 * ApplyEdit and base.Save, and DataPortal_Update copies either everything or only the ticked
 * aspects to the selected locations, then clears all selections. Dispose detaches the event
 * handlers and releases the source and the targets.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Csla;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.ObjectModel;
using Pridenia.PBS.Core.BusinessObjects.CslaBase;

namespace Pridenia.PBS.Core.BusinessObjects
{
    [Serializable()]
    /// <summary>
    /// Business object für ein Settingselement.
    /// Dieses kann das All- oder Schedule-Setting sein.
    /// </summary>
    /// <remarks>
    /// Hier sollen keine Einzelsettings verwendet werden:
    /// sollte es mal notwendig sein müssen Business-Objects statt
    /// Id-Value-Objects verwendet werden!
    /// </remarks>
    public class SettingsItem : BusinessBase<SettingsItem>, IDisposable, ICslaBase, IBODataReader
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
            private set
            {
                CanWriteProperty("Name", true);
                // PropertyHasChanged, and with it the dirty flag and change notification, is
                // raised only when the value really differs; the other property setters follow the
                // same rule.
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }
        private string _name;

        public SettingsTypes SettingsType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("SettingsType", true);
                return _settingsType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("SettingsType", true);
                if (!value.Equals(_settingsType))
                {
                    _settingsType = value;
                    PropertyHasChanged("SettingsType");
                }
            }
        }
        private SettingsTypes _settingsType;

        public BindingList<SettingsItem> ChildItems
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("ChildItems", true);
                return _childItems;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("ChildItems", true);
                if ((value != _childItems))
                {
                    _childItems = value;
                    PropertyHasChanged("ChildItems");
                }
            }
        }
        /// <summary>
        /// Created empty for every item, so items built by the two-argument constructor keep an
        /// empty list and report HasChildItems as false.
        /// </summary>
        private BindingList<SettingsItem> _childItems = new BindingList<SettingsItem>();

        public bool HasChildItems
        {
            get { return ChildItems.Count > 0; }
        }

        /// <summary>
        /// Three-state value: true or false for a full choice, null on the root when only some
        /// children are ticked.
        /// </summary>
        public bool? Selected
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                CanReadProperty("Selected", true);
                return _selected;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CanWriteProperty("Selected", true);

                // The children are set first because each child change fires the child-list
                // handler, which rewrites _selected. Assigning our own value afterwards makes it
                // win over that intermediate recalculation.
                if (!value.Equals(_selected))
                {
                    if (HasChildItems)
                    {
                        foreach (SettingsItem child in ChildItems)
                        {
                            child.Selected = value;
                        }
                    }
                    _selected = value;
                    PropertyHasChanged("Selected");
                }
            }
        }

        /// <summary>
        /// Starts unselected; null is only ever set by the child-list handler.
        /// </summary>
        private bool? _selected = false;

        /// <summary>
        /// Counts this item plus each selected child; for example, with an unticked root and two
        /// ticked children it returns 2.
        /// </summary>
        private int SelectedLocationsCount
        {
            get
            {
                int count = 0;

                if (IsSelected) count++;
                foreach (SettingsItem child in _childItems)
                {
                    if (child.IsSelected) count++;
                }

                return count;
            }
        }
        public bool IsSelected
        {
            get
            {
                // A partial (null) state counts as not selected, so a partly ticked root takes the
                // per-aspect path in DataPortal_Update.
                if (this.Selected.HasValue) return Selected.Value;
                return false;
            }
        }
        public bool AnythingSelected
        {
            get
            {
                return SelectedLocationsCount > 0;
            }
        }
        /// <summary>
        /// Set only by the keyed constructor and set back to null by Dispose.
        /// </summary>
        public IConfiguration CopySource { get; private set; }
        public Locations CopyTargets { get; private set; }

        public BindingList<Location> CopyTargetsList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                CanReadProperty("CopyTargetsList", true);
                return _copyTargetsList;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                CanWriteProperty("CopyTargetsList", true);
                if ((value != _copyTargetsList))
                {
                    _copyTargetsList = value;
                    PropertyHasChanged("CopyTargetsList");
                }
            }
        }
        private BindingList<Location> _copyTargetsList;

        /// <summary>
        /// Gibt ein SettingItem anhand des BO-Keys zurück
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static SettingsItem Get(string key)
        {
            // Every call builds a new tree; there is no cache by key.
            return new SettingsItem(key);
        }
        /// <summary>
        /// The order matters: the children are added before the change handler is attached, and the
        /// targets are loaded before SetCopyTargetsList reads them. MarkOld comes last so the
        /// property sets made during construction do not leave the new object new or dirty.
        /// </summary>
        private SettingsItem(string key)
            : this(Properties.Resources.SettingsItem_All, SettingsTypes.All)
        {
            SetupChilds();
            _childItems.ListChanged += new ListChangedEventHandler(_childItems_ListChanged);

            CopySource = ConfigurationFactory.Get(key);
            CopyTargets = Locations.Get(CopySource, true);
            CopyTargets.ListChanged += new ListChangedEventHandler(CopyTargets_ListChanged);
            SetCopyTargetsList();
            MarkOld();
        }
        /// <summary>
        /// ctor: interner  Konstruktor
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="type"></param>
        private SettingsItem(string Name, SettingsTypes type)
        {
            this.Name = Name;
            SettingsType = type;
        }

        private void SetupChilds()
        {
            // One child per copyable aspect; these five types are exactly the cases handled in
            // DataPortal_Update.
            ChildItems.Add(new SettingsItem(Properties.Resources.SettingsItem_Schedule, SettingsTypes.Schedule));
            ChildItems.Add(new SettingsItem(Properties.Resources.SettingsItem_DayNight, SettingsTypes.DayNight));
            ChildItems.Add(new SettingsItem(Properties.Resources.SettingsItem_Temperature, SettingsTypes.Temperature));
            ChildItems.Add(new SettingsItem(Properties.Resources.SettingsItem_HeatingUpOptimization, SettingsTypes.HeatingupOptimization));
            ChildItems.Add(new SettingsItem(Properties.Resources.SettingsItem_HeatingOffOptimization, SettingsTypes.HeatingOffOptimization));
        }
        public override SettingsItem Save()
        {
            // Commits any open edit level before saving, because base.Save works on the committed
            // state.
            ApplyEdit();
            return base.Save();
        }
        /// <summary>
        /// Führt den Kopiervorgang durch.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Update()
        {
            // True only when the root is fully ticked, either set directly or because every child
            // is ticked; in that case the whole configuration is copied in one call.
            if (IsSelected)
            {
                //alles kopieren
                CopyTargets.CopyConfigurationToSelection();
                ResetSelections();
            }
            else
            {
                //nur angehakten Aspekte kopieren
                foreach (SettingsItem child in ChildItems)
                {
                    if (child.IsSelected)
                    {
                        // No branch exists for the All type, since children are only created with
                        // the five aspect types.
                        switch (child.SettingsType)
                        {
                            case SettingsTypes.DayNight:
                                CopyTargets.CopyDayNightEndsToSelection();
                                break;
                            case SettingsTypes.HeatingOffOptimization:
                                CopyTargets.CopyHeatingOffOptimizationToSelection();
                                break;
                            case SettingsTypes.HeatingupOptimization:
                                CopyTargets.CopyHeatingUpOptimizationToSelection();
                                break;
                            case SettingsTypes.Schedule:
                                CopyTargets.CopyScheduleToSelection();
                                break;
                            case SettingsTypes.Temperature:
                                CopyTargets.CopyTemperaturesToSelection();
                                break;
                        }
                    }
                }
                ResetSelections();
            }
        }
        /// <summary>
        /// setzt die Selections und markiert das BO auf Saved
        /// </summary>
        private void ResetSelections()
        {
            CopyTargets.UnselectAll();
            // Setting false also clears every child through the setter; MarkOld then drops the
            // dirty flag that those sets raised.
            Selected = false;
            MarkOld();
        }
        /// <summary>
        /// wird das BO über das Punktmenu abgebrochen muß das hier gefangen werden um die Selections löschen zu können.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CopyTargets_ListChanged(object sender, ListChangedEventArgs e)
        {
            // On add or reset the flat target list is rebuilt. Its setter marks the object dirty,
            // so the previous clean state is restored if there was one.
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.Reset)
            {
                bool IsDirtyFlagBefore = IsDirty;
                SetCopyTargetsList();
                //hatten wir vorher Dirty muss das bleiben
                if (!IsDirtyFlagBefore) MarkOld();
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // A changed target, such as a toggled selection, is passed on as a property change
                // so bindings refresh and the object becomes dirty.
                PropertyHasChanged("CopyTargetsList");
            }
        }

        private void SetCopyTargetsList()
        {
            // GetHirchary is asked for Heatcircle entries, with its flag set only when the source
            // is a DayNightEnds object.
            bool showRemoteOnly = (CopySource.DataObjectType == DataObjectType.DayNightEnds);
            CopyTargetsList = CopyTargets.GetHirchary(DataObjectType.Heatcircle, showRemoteOnly);
        }

        #region ChildItems
        void _childItems_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // Only item changes matter here; adds and resets during setup or Clear are
                // ignored.
                int unselected = 0;
                int selected = 0;

                foreach (SettingsItem child in _childItems)
                {
                    // A child whose value is null counts as unselected.
                    if (child.Selected == true)
                        selected++;
                    else
                        unselected++;
                }

                // For example, 2 of 5 children ticked gives null, 5 of 5 gives true and 0 of 5
                // gives false. The field is written directly so the setter does not push the
                // result back down to the children.
                if (unselected > 0 && selected > 0)
                    _selected = null;
                else
                    _selected = (selected == ChildItems.Count);

                PropertyHasChanged("Selected");
            }
        }
        #endregion


        protected override object GetIdValue()
        {
            // Constant identity, so all instances share the same id value.
            return 0;
        }

        /// <summary>
        /// Same steps as ResetSelections: untick the targets, clear the tree, mark clean.
        /// </summary>
        public void CancelEdit()
        {
            CopyTargets.UnselectAll();
            Selected = false;
            MarkOld();
        }

        #region IDisposable Members
        public void Dispose()
        {
            //bevor wir die Listen löschen vor diversen Childbindungen lösen
            _childItems.ListChanged -= new ListChangedEventHandler(_childItems_ListChanged);
            _childItems.Clear();
            // The null checks let Dispose run more than once without failing.
            if (CopySource != null)
            {
                CopySource.Dispose();
                CopySource = null;
            }
            if (CopyTargets != null)
            {
                CopyTargets.Dispose();
                CopyTargets.ListChanged -= new ListChangedEventHandler(CopyTargets_ListChanged);
                CopyTargets = null;
            }
            _copyTargetsList = null;
        }
        #endregion

        #region IBODataReader Members
        public DataObjectType DataObjectType
        {
            get { throw new NotImplementedException(); }
        }
        public string Key
        {
            // Built from the source key, so it only works before Dispose sets CopySource to null.
            get { return "Setting_" + CopySource.Key; }
        }

        public void Validate()
        {
            throw new NotImplementedException();
        }

        public uint ComponentId
        {
            get { return 1; } //GUI, wird bei Update benutzt, steht hier aber nicht zur verfügung, deshalb irgendeinen nehmen
        }
        public void InsertUpdate()
        {
            //nicht relevant für dieses BO
        }

        public event EventHandler FirstReadInComplete;
        public bool IsFirstReadInComplete { get { return true; } }
        #endregion
    }
}
