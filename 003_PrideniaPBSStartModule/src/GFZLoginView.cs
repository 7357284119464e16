/*
 * Provides a login screen with a user name and password panel and a searchable grid of servers,
 * and passes every user action to a GFZLoginViewPresenter. Bind stores the server list, and
 * setFilter rebinds the grid to the full list or a filtered copy while trying to keep the same row
 * active. Grid events record the selected server and whether it can be reached via GFZ, then ask
 * the presenter to re-evaluate the UI. The presenter answers through EnableUI, which sets which
 * buttons and fields are enabled and starts a countdown once login attempts are exhausted. The
 * presenter must be injected through the Presenter property before the view loads, because OnLoad
 * already calls it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Helper;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.StartModule.Controls;
using Pridenia.PBS.StartModule.Properties;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using System.Linq;

namespace Pridenia.PBS.StartModule
{
    [SmartPart]
    public class GFZLoginView : BaseView, IGFZLoginView
    {
        /// <summary>
        /// Length of the lockout countdown in seconds. The timer ticks every 1000 ms, so the label
        /// shows 30, 29, … 1, and the presenter is told when the count reaches 0.
        /// </summary>
        private const int LoginAttemptsReachedTimeOutValue = 30;

        /// <summary>
        /// Full server list from the last non-null Bind call. setFilter derives the grid's rows
        /// from it and never changes it.
        /// </summary>
        private BindingList<Server> _serverlist = new BindingList<Server>();
        private List<Server> serverfiltered = new List<Server>();
        /// <summary>
        /// Whether the server in the selected row can be connected via GFZ. Row and selection
        /// events keep it current, and EnableUI requires it before enabling the connect-to-server
        /// button.
        /// </summary>
        private bool _selectedServerCompatible;
        /// <summary>
        /// Seconds left in the running lockout. EnableUI resets it to the constant and each timer
        /// tick lowers it by one.
        /// </summary>
        private int _loginAttemptsReachedTimeOutLeft;

        /// <summary>
        /// Server the user last selected. setFilter uses it to restore the active row after
        /// rebinding, and EnableUI clears it once a local or offline connection exists.
        /// </summary>
        private Server _selectedServer;

        /// <summary>
        /// Set only through the Presenter property. OnLoad, Bind and the event handlers all call it
        /// without a null check.
        /// </summary>
        private GFZLoginViewPresenter _presenter;

        private IContainer components;
        private UltraButton ubDisconnectGfz;
        private UltraLabel ulPassword;
        private UltraLabel ulUserName;
        private UltraTextEditor utePassword;
        private UltraTextEditor uteUserName;
        private UltraButton ubConnectGfz;
        private UltraButton ubConnectServer;
        private BindingSource serversBindingSource;
        private UltraGrid ugServer;
        private System.Windows.Forms.Timer loginAttemptsReachedTeimer;
        private UltraLabel ulLoginAttemptsReachedTimeout;
        private LoginInfoMessage loginInfoMessage;
        private UltraPanel pnlOuterGfz;
        private UltraPanel pnlInnerGfz;
        private UltraPanel pnlOuterServerList;
        private UltraPanel pnlInnerServerList;
        private UltraLabel ulInfoHeaderGfz;
        private UltraLabel ulInfoHeaderServerList;
        private UltraLabel ulSearch;
        private UltraTextEditor uteSearch;
        private BindingSource serversBindingSourceFiltered;

        /// <summary>
        /// InitializeComponent has to run first. The value list and caption setup look up band 0
        /// columns by name, and those columns exist only after it adds the band.
        /// </summary>
        public GFZLoginView()
        {
            InitializeComponent();

            // Makes the control repaint fully on every resize instead of only the newly exposed
            // area.
            ResizeRedraw = true;
            ugServer.DrawFilter = new NoFocusRect();
            SetupValueLists();
            SetCaptionTextToColumns();

            Functions.SetupPanelGuiDesign(pnlOuterGfz, pnlInnerGfz);
            Functions.SetupPanelGuiDesign(pnlOuterServerList, pnlInnerServerList);
        }

        /// <summary>
        /// The four boolean status columns get empty captions because their cells show only images
        /// from their value lists. The other captions come from localized resources.
        /// </summary>
        private void SetCaptionTextToColumns()
        {
            SetCaptionTextToColumn(0, "IsConnectedWithThisServer", String.Empty);
            SetCaptionTextToColumn(0, "UserRole", Resources.GfzServerList_UserRole);
            SetCaptionTextToColumn(0, "ServiceId", Resources.GfzServerList_ServiceId);
            SetCaptionTextToColumn(0, "ServerName", Resources.GfzServerList_ServerName);
            SetCaptionTextToColumn(0, "ServerVersion", Resources.GfzServerList_ServerVersion);
            SetCaptionTextToColumn(0, "ObjectName", Resources.GfzServerList_ObjectName);
            SetCaptionTextToColumn(0, "ObjectDescriptionCleaned", Resources.GfzServerList_ObjectDescription);
            SetCaptionTextToColumn(0, "HasClass2Error", String.Empty);
            SetCaptionTextToColumn(0, "IsOtherPbsConnected", String.Empty);
            SetCaptionTextToColumn(0, "IsConnectedWithGfz", String.Empty);
        }

        /// <summary>
        /// The band index and column name must match the layout built in InitializeComponent.
        /// </summary>
        private void SetCaptionTextToColumn(int bandIdx, string columnName, string caption)
        {
            ugServer.DisplayLayout.Bands[bandIdx].Columns[columnName].Header.Caption = caption;
        }

        /// <summary>
        /// Attaches a value list to each column so raw cell values are translated for display:
        /// booleans become status images and UserRole enum names become localized text.
        /// </summary>
        private void SetupValueLists()
        {
            SetValueListToColumn("IsConnectedWithThisServer", CreateConnectedWithServerValueList());
            SetValueListToColumn("HasClass2Error", CreateClass2ErrorValueList());
            SetValueListToColumn("IsOtherPbsConnected", CreateIsOtherPbsConnectedValueList());
            SetValueListToColumn("IsConnectedWithGfz", CreateIsConnectedToGfzValueList());

            SetValueListToColumn("UserRole", CreateUserRoleValueList());
        }

        /// <summary>
        /// Before rebinding, records the index of the top visible row and whether the selected
        /// server lies inside the visible window. Example: top row 5 with 10 rows visible covers
        /// indexes 5 to 14, so a selected index of 8 counts as visible and its row is activated
        /// again after filtering. An index of 20 counts as scrolled out, and no row is reactivated.
        /// </summary>
        private void setFilter(string filter)
        {
            ugServer.SuspendLayout();

            var topRowIndex = 0;
            var visiblerowcount = 0;
            var selectedRowIndex = 0;
            var isSelectedRowVisible = false;
            // An empty grid has no visible rows, so VisibleRows[0] may only be read when rows
            // exist.
            if (ugServer.Rows.Count > 0)
            {
                topRowIndex = ugServer.DisplayLayout.RowScrollRegions[0].VisibleRows[0].Row.Index;
                visiblerowcount = ugServer.DisplayLayout.RowScrollRegions[0].VisibleRows.Count;
            }
            if (_selectedServer != null && serversBindingSource.Contains(_selectedServer))
            {
                selectedRowIndex = serversBindingSource.IndexOf(_selectedServer);
                isSelectedRowVisible = selectedRowIndex >= topRowIndex && selectedRowIndex < topRowIndex + visiblerowcount;
            }

            // A non-empty filter binds a new list copy, while an empty filter binds _serverlist
            // itself.
            serversBindingSource.DataSource = !string.IsNullOrEmpty(filter)
                                                  ? getFilterdList(filter, _serverlist)
                                                  : _serverlist;


            // Passing false resumes layout without forcing an immediate layout pass.
            ugServer.ResumeLayout(false);

            if (_selectedServer == null)
            {
                // With no selection, the row at the old top index is activated. If the filtered
                // list is shorter, for example top index 12 with only 4 rows left, the first row
                // is activated instead.
                if (ugServer.Rows.Count > topRowIndex && ugServer.Rows.Count > 0)
                    ugServer.Rows[topRowIndex].Activate();
                else if (ugServer.Rows.Count > 0)
                    ugServer.Rows[0].Activate();
            }
            else
            {
                // The index is looked up again because the data source has just changed. It is -1
                // when the filter excluded the selected server, and then no row is activated.
                var selectedrowidx = serversBindingSource.IndexOf(_selectedServer);
                if (isSelectedRowVisible && selectedrowidx > -1)
                {
                    ugServer.Rows.GetRowWithListIndex(selectedrowidx).Activate();
                }
            }
        }

        /// <summary>
        /// Matches case-insensitively by lowercasing both sides and testing for a substring in
        /// version, object name, server name, description, service id and the localized role name.
        /// Example: the filter "Abc" matches a server named "myabc1". Null entries are skipped, and
        /// an empty filter returns a copy of the whole list.
        /// </summary>
        private IEnumerable<Server> getFilterdList(string filter, BindingList<Server> serverlist)
        {
            if (string.IsNullOrEmpty(filter))
                return serverlist.ToList();
            if (serverlist == null)
                return new List<Server>();
            var filterlower = filter.ToLower();
            return serverlist.Where(server => server != null && (server.ServerVersion.ToLower().Contains(filterlower)
                                        || server.ObjectName.ToLower().Contains(filterlower)
                                        || server.ServerName.ToLower().Contains(filterlower)
                                        || server.ObjectDescription.ToLower().Contains(filterlower)
                                        || server.ServiceId.ToLower().Contains(filterlower)
                                        || getUserRoleString(server.UserRole).ToLower().Contains(filterlower))).ToList();
        }

        /// <summary>
        /// Get the name as string from the given role
        /// </summary>
        private string getUserRoleString(UserRole role)
        {
            // Role values outside the switch give an empty name, so they never match a non-empty
            // filter through the role.
            var name = "";
            switch (role)
            {
                case UserRole.FactoryService:
                    name = Resources.UserRole_FactoryServiceName;
                    break;
                case UserRole.Service:
                    name = Resources.UserRole_ServiceName;
                    break;
                case UserRole.ObjectManager:
                    name = Resources.UserRole_ObjectManagerName;
                    break;
                case UserRole.BuildingControl:
                    name = Resources.UserRole_GGABName;
                    break;
                case UserRole.None:
                    name = Resources.UserRole_NoneName;
                    break;
            }
            return name;
        }


        /// <summary>
        /// A true value shows the connected image with no text, and false shows nothing.
        /// </summary>
        private static ValueList CreateConnectedWithServerValueList()
        {
            ValueList connectedWithServerValueList = GridHelperFunctions.GetPictureOnlyValueList(0, "ConnectedWithServer");
            connectedWithServerValueList.ValueListItems.AddRange(new[]
                                                                 {
                                                                     GridHelperFunctions.GetValueListItemWithImage(true, Resources._001_pos_Zustand_15px, String.Empty),
                                                                     GridHelperFunctions.GetValueListItem(false, String.Empty)
                                                                 });
            return connectedWithServerValueList;
        }

        /// <summary>
        /// A true value shows a warning image with localized text, and false shows localized text
        /// only.
        /// </summary>
        private static ValueList CreateClass2ErrorValueList()
        {
            ValueList class2ErrorValueList = GridHelperFunctions.GetPictureOnlyValueList(1, "Class2Error");
            class2ErrorValueList.ValueListItems.AddRange(new[]
                                                         {
                                                             GridHelperFunctions.GetValueListItemWithImage(true,
                                                                                                           Resources.
                                                                                                               _091005_Achtung_16t,
                                                                                                           Resources.
                                                                                                               Class2Error_HasClass2ErrorName),
                                                             GridHelperFunctions.GetValueListItem(false,
                                                                                                  Resources.
                                                                                                      Class2Error_NoClass2ErrorName)
                                                         });

            return class2ErrorValueList;
        }

        /// <summary>
        /// A true value shows the "other PBS connected" image, and false shows nothing.
        /// </summary>
        private static ValueList CreateIsOtherPbsConnectedValueList()
        {
            ValueList OtherPbsConnected = GridHelperFunctions.GetPictureOnlyValueList(2, "IsOtherPbsConnected");
            OtherPbsConnected.ValueListItems.AddRange(new[]
                                                      {
                                                          GridHelperFunctions.GetValueListItemWithImage(true, Resources.I061_Server_mit_PBS_verbunden_PBS_16, String.Empty),
                                                          GridHelperFunctions.GetValueListItem(false, String.Empty)
                                                      });

            return OtherPbsConnected;
        }

        /// <summary>
        /// Unlike the other boolean lists, both states show an image: one for registered and one
        /// for not registered.
        /// </summary>
        private static ValueList CreateIsConnectedToGfzValueList()
        {
            ValueList IsConnectedWithGfzValueList = GridHelperFunctions.GetPictureOnlyValueList(3, "IsConnectedToGfz");
            IsConnectedWithGfzValueList.ValueListItems.AddRange(new[]
                                                                {
                                                                    GridHelperFunctions.GetValueListItemWithImage(true, Resources.I108_Server_registriert_PBS_16, String.Empty),
                                                                    GridHelperFunctions.GetValueListItemWithImage(false, Resources.I109_Server_nicht_registriert_PBS_16, String.Empty)
                                                                });
            return IsConnectedWithGfzValueList;
        }

        /// <summary>
        /// Maps UserRole enum member names to the same localized resources that getUserRoleString
        /// uses, so the text shown in the grid and the text the search matches agree.
        /// </summary>
        private static ValueList CreateUserRoleValueList()
        {
            ValueList userRoleValueList = GridHelperFunctions.GetTextValueList(4, "UserRole");
            userRoleValueList.ValueListItems.AddRange(new[]
                                                      {
                                                          GridHelperFunctions.GetValueListItem("None", Resources.UserRole_NoneName),
                                                          GridHelperFunctions.GetValueListItem("BuildingControl", Resources.UserRole_GGABName),
                                                          GridHelperFunctions.GetValueListItem("FactoryService", Resources.UserRole_FactoryServiceName),
                                                          GridHelperFunctions.GetValueListItem("Service", Resources.UserRole_ServiceName),
                                                          GridHelperFunctions.GetValueListItem("ObjectManager", Resources.UserRole_ObjectManagerName)
                                                      });

            return userRoleValueList;
        }

        /// <summary>
        /// Applies to band 0, the only band the grid layout defines.
        /// </summary>
        private void SetValueListToColumn(string column, ValueList valueList)
        {
            ugServer.DisplayLayout.Bands[0].Columns[column].ValueList = valueList;
        }

        /// <summary>
        /// The presenter is notified before base.OnLoad raises the Load event, so it can push data
        /// and UI state before Load handlers run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        /// <summary>
        /// A null list keeps the previously bound servers. The filter is reapplied with the current
        /// search text in every case, so a refresh keeps the user's filter, and the presenter is
        /// then asked to refresh the control states.
        /// </summary>
        public void Bind(Servers serverList)
        {
            if (serverList != null)
            {
                _serverlist = serverList.bindinglistAsServer;
            }
            setFilter(uteSearch.Text);
            _presenter.EnableUI();
        }

        /// <summary>
        /// A local server connection or offline mode counts as an established connection. In that
        /// case every button and the search box stay at their default of disabled, the credential
        /// fields are locked, and the info message explains why.
        /// </summary>
        public void EnableUI(bool isLocalServerConnected, bool isOfflineActive, bool isGfzConnected, bool isGfzServerConnected, bool loginAttemptsReached)
        {
            var connectionEstablished = isLocalServerConnected || isOfflineActive;

            uteUserName.Enabled = !connectionEstablished;
            utePassword.Enabled = !connectionEstablished;

            if(connectionEstablished)
                _selectedServer = null;

            loginInfoMessage.Visible = connectionEstablished;
            if (isLocalServerConnected)
                loginInfoMessage.InfoText = Resources.GfzLoginNoLoginPossbileDueLocalServerConnection;
            else if(isOfflineActive)
                loginInfoMessage.InfoText = Resources.GfzLoginNoLoginPossbileDueOfflineMode;

            bool connectToGfzButtonEnabled = false;
            bool disconnectGfzButtonEnabled = false;
            bool connectToServerButtonEnabled = false;
            bool uteSearchEnabled = false;

            // The handler is detached while the box is cleared so that clearing it does not
            // trigger setFilter.
            if (connectionEstablished)
            {
                uteSearch.TextChanged -= uteSearch_TextChanged;
                uteSearch.Text = "";
                uteSearch.TextChanged += uteSearch_TextChanged;
            }
            else
            {
                //Has the line already a connection
                var isConnected = false;
                // Reads the connection flag from the first selected row, which is the only one
                // because the grid allows single row selection.
                if (ugServer.Selected != null && ugServer.Selected.Rows.Count > 0)
                {
                    isConnected = (ugServer.Selected.Rows[0].ListObject as Server).IsConnectedWithThisServer;
                }

                // Example: not yet connected to GFZ, "user" and "pw" entered, no lockout, so the
                // button is enabled. An empty password or an active lockout disables it.
                connectToGfzButtonEnabled = (!isGfzConnected) &&
                                                !(String.IsNullOrEmpty(uteUserName.Text)) &&
                                                !(String.IsNullOrEmpty(utePassword.Text)) &&
                                                !loginAttemptsReached;

                disconnectGfzButtonEnabled = (isGfzConnected);


                // Requires a chosen, compatible server whose row is not already connected.
                connectToServerButtonEnabled = (!isConnected && !(_selectedServer == null) &&
                                                    _selectedServerCompatible);

                var searchViewEnabled = (isGfzConnected);

                uteSearchEnabled = searchViewEnabled;

            }

            // So we avoid default enter activation of button (login to gfz if user
            // enters password in password field and hits enter to confirm.
            // ubConnectGfz_Click is then executed and not desired.

            if (ubConnectGfz.Enabled != connectToGfzButtonEnabled)
            {
                ubConnectGfz.Enabled = connectToGfzButtonEnabled;
            }
            if (ubDisconnectGfz.Enabled != disconnectGfzButtonEnabled)
            {
                ubDisconnectGfz.Enabled = disconnectGfzButtonEnabled;
            }
            
            if (ubConnectServer.Enabled != connectToServerButtonEnabled)
            {
                ubConnectServer.Enabled = connectToServerButtonEnabled;
            }
            if (uteSearch.Enabled != uteSearchEnabled)
            {
                uteSearch.Enabled = uteSearchEnabled;
            }

            // The countdown starts only if the timer is not already running, so repeated EnableUI
            // calls during a lockout do not reset it to 30.
            if (loginAttemptsReached && !loginAttemptsReachedTeimer.Enabled)
            {
                ulLoginAttemptsReachedTimeout.Visible = true;
                _loginAttemptsReachedTimeOutLeft = LoginAttemptsReachedTimeOutValue;
                SetLoginAttemptsReachedTimeoutText();
                loginAttemptsReachedTeimer.Start();
            }
        }

        /// <summary>
        /// Any password edit re-evaluates the connect button, which needs a non-empty password.
        /// </summary>
        private void utePassword_ValueChanged(object sender, EventArgs e)
        {
            _presenter.EnableUI();
        }

        /// <summary>
        /// Pressing Enter in the user name field moves focus to the password field instead of
        /// submitting.
        /// </summary>
        private void uteUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (utePassword != null)
            {
                if (e != null && e.KeyChar == '\r')
                {
                    utePassword.Focus();
                }
            }
        }

        // Had to use KeyPress instead of KeyDown, since KeyDown was dismissed
        // every time Enter was hit
        private void utePassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Re-evaluates the UI first so the button state reflects the current text, and
            // connects only if the button ends up enabled.
            if (e != null && e.KeyChar == '\r')
            {
                _presenter.EnableUI();
                if (ubConnectGfz.Enabled)
                {
                    ConnectToGfz();
                }
            }
        }

        private void ubConnectGfz_Click(object sender, EventArgs e)
        {
            ConnectToGfz();
        }

        /// <summary>
        /// Every search text change rebuilds the grid rows through setFilter.
        /// </summary>
        private void uteSearch_TextChanged(object sender, EventArgs e)
        {
            setFilter(uteSearch.Text);
        }

        /// <summary>
        /// Clears the search box without triggering a refilter, then logs out through the
        /// presenter.
        /// </summary>
        private void ubDisconnectGfz_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                uteSearch.TextChanged -= uteSearch_TextChanged;
                uteSearch.Text = "";
                uteSearch.TextChanged += uteSearch_TextChanged;

                _presenter.Logout();
            }
        }

        /// <summary>
        /// The password box is emptied after the presenter call, so the connect button stays
        /// disabled until a new password is typed.
        /// </summary>
        private void ConnectToGfz()
        {
            using (new WaitCursor())
            {
                _presenter.ConnectToGfz(uteUserName.Text, utePassword.Text);
                utePassword.Text = string.Empty;
            }
        }

        private void ubConnectServer_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                // Subscribes before logging in so that no state change raised during the login is
                // missed. Earlier subscriptions are removed first, so only one stays active.
                ConnectionInterface.Instance.ConnectionStateChanged -= Instance_ConnectionStateChanged;
                ConnectionInterface.Instance.ConnectionStateChanged -= Instance_ConnectionStateChanged2;
                ConnectionInterface.Instance.ConnectionStateChanged += Instance_ConnectionStateChanged;
                // If no row is selected, nothing is logged in, though the subscription above stays
                // active.
                if (ugServer.Selected.Rows.Count > 0)
                    _presenter.Login((Server)ugServer.Selected.Rows[0].ListObject, false);
            }
        }

        /// <summary>
        /// This is the first stage of a one-shot chain. It waits for "IsDisconnected", then swaps
        /// itself out for the second-stage handler.
        /// </summary>
        private void Instance_ConnectionStateChanged(object sender, EventArgs e)
        {
            if (((PropertyChangedEventArgs)e).PropertyName == "IsDisconnected")
            {
                ConnectionInterface.Instance.ConnectionStateChanged -= Instance_ConnectionStateChanged;
                ConnectionInterface.Instance.ConnectionStateChanged += Instance_ConnectionStateChanged2;
            }
        }

        /// <summary>
        /// The second stage reacts once and then unsubscribes. "IsGFZConnected" asks the presenter
        /// to reload the list, while "IsDisconnected" clears the search text.
        /// </summary>
        private void Instance_ConnectionStateChanged2(object sender, EventArgs e)
        {
            switch (((PropertyChangedEventArgs)e).PropertyName)
            {
                case "IsGFZConnected":
                    ConnectionInterface.Instance.ConnectionStateChanged -= Instance_ConnectionStateChanged2;
                    _presenter.RefreshList();
                    break;
                case "IsDisconnected":
                    ConnectionInterface.Instance.ConnectionStateChanged -= Instance_ConnectionStateChanged2;
                    // Here the TextChanged handler is attached, so clearing the text runs
                    // setFilter and shows the full list again.
                    uteSearch.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Each row gets the named "Compatible" or "NotCompatible" appearance defined in
        /// InitializeComponent. For the active row, the compatibility flag is synced too, and
        /// EnableUI is called only when that flag actually changes.
        /// </summary>
        private void ugServer_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var server = (Server) e.Row.ListObject;

            if (server.IsConnectableViaGfz)
                e.Row.Appearance = ugServer.DisplayLayout.Appearances["Compatible"];
            else
                e.Row.Appearance = ugServer.DisplayLayout.Appearances["NotCompatible"];

            if (e.Row.Activated)
            {
                UpdateActiveRowAppearance(server);

                if (_selectedServerCompatible != server.IsConnectableViaGfz)
                {
                    _selectedServerCompatible = server.IsConnectableViaGfz;

                    _presenter.EnableUI();
                }
            }
        }

        private void ugServer_AfterRowActivate(object sender, EventArgs e)
        {
            // Keeps a row selected whenever one is active, because EnableUI and
            // ubConnectServer_Click read Selected.Rows[0].
            if (ugServer.Selected.Rows.Count < 1)
            {
                ugServer.ActiveRow.Selected = true;
            }

            var server = (Server)ugServer.ActiveRow.ListObject;
            UpdateActiveRowAppearance(server);
        }

        /// <summary>
        /// The active-row appearance takes priority over the row's own appearance. A non-compatible
        /// active row therefore takes the gray fore color of "NotCompatible", while Color.Empty
        /// leaves compatible rows at their default color.
        /// </summary>
        private void UpdateActiveRowAppearance(Server item)
        {
            Color activeRowColor = Color.Empty;
            if (!item.IsConnectableViaGfz)
            {
                activeRowColor = ugServer.DisplayLayout.Appearances["NotCompatible"].ForeColor;
            }
            ugServer.DisplayLayout.Override.ActiveRowAppearance.ForeColor = activeRowColor;
        }

        /// <summary>
        /// Keeps the selected row active, records its server and compatibility, and then lets the
        /// presenter recompute the control states.
        /// </summary>
        private void ugServer_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ugServer.Selected.Rows.Count > 0)
            {
                ugServer.Selected.Rows[0].Activate();

                _selectedServer = (Server)ugServer.Selected.Rows[0].ListObject;
                _selectedServerCompatible = _selectedServer.IsConnectableViaGfz;

                _presenter.EnableUI();
            }
        }

        private void ugServer_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["UserRole"].Editor = new EditorWithText();
        }

        /// <summary>
        /// Example: the count starts at 30, the label shows 1 after 29 ticks, and the 30th tick
        /// hides the label, stops the timer and ends the lockout in the presenter.
        /// </summary>
        private void loginAttemptsReachedTeimer_Tick(object sender, EventArgs e)
        {
            _loginAttemptsReachedTimeOutLeft--;
            if (_loginAttemptsReachedTimeOutLeft == 0)
            {
                ulLoginAttemptsReachedTimeout.Visible = false;
                loginAttemptsReachedTeimer.Stop();
                _presenter.LoginWaitTimeOutEnd();
            }
            else
            {
                SetLoginAttemptsReachedTimeoutText();
            }
        }

        /// <summary>
        /// Formats the localized wait text with the remaining seconds.
        /// </summary>
        private void SetLoginAttemptsReachedTimeoutText()
        {
            ulLoginAttemptsReachedTimeout.Text = String.Format(Resources.WaitTextAfterLoginFailed, _loginAttemptsReachedTimeOutLeft);
        }

        #region Dispose

        /// <summary>
        /// Both handlers are removed from the singleton's event so it holds no reference to this
        /// view after disposal. Removing a handler that was never added has no effect in C#. The
        /// view disposes its presenter here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ConnectionInterface.Instance.ConnectionStateChanged -= Instance_ConnectionStateChanged;
                ConnectionInterface.Instance.ConnectionStateChanged -= Instance_ConnectionStateChanged2;

                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the two panels, the credential fields and a grid band of 21 columns bound to
        /// serversBindingSource (typed as Servers), with 10 of them hidden. The grid allows only
        /// single row selection and no editing, adding or deleting. It adds the "Compatible" and
        /// "NotCompatible" appearances that other methods look up by key, and sets the timer
        /// interval to 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GFZLoginView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance("Compatible", 25104477);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance("NotCompatible", 25105085);
            UltraGridBand ultraGridBand1 = new UltraGridBand("Server", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("ProdId");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("ServerName", -1, null, 0, SortIndicator.Ascending, false);
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("ServerTime");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("ServerVersionNumber");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("ServerVersion");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("ServerAddress");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("SerialNumber");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("SerialNumberText");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("ObjectName");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("ObjectDescriptionCleaned");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("VersionCompatible");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("IsConnectableViaGfz");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("UserRole", -1, 23422895);
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("ClientRole");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("Class2ErrorCount");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("HasClass2Error", -1, 19086770);
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("ServiceId");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("IsConnectedWithGfz", -1, 19848554);
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("IsOtherPbsConnected", -1, 19820318);
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("IsConnectedWithThisServer");
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("ObjectDescription");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.ubDisconnectGfz = new UltraButton();
            this.ulPassword = new UltraLabel();
            this.ulUserName = new UltraLabel();
            this.utePassword = new UltraTextEditor();
            this.uteUserName = new UltraTextEditor();
            this.ubConnectGfz = new UltraButton();
            this.ubConnectServer = new UltraButton();
            this.uteSearch = new UltraTextEditor();
            this.ulSearch = new UltraLabel();
            this.serversBindingSourceFiltered = new BindingSource(this.components);
            this.ulLoginAttemptsReachedTimeout = new UltraLabel();
            this.ugServer = new UltraGrid();
            this.serversBindingSource = new BindingSource(this.components);
            this.loginAttemptsReachedTeimer = new System.Windows.Forms.Timer(this.components);
            this.pnlOuterGfz = new UltraPanel();
            this.pnlInnerGfz = new UltraPanel();
            this.pnlOuterServerList = new UltraPanel();
            this.pnlInnerServerList = new UltraPanel();
            this.ulInfoHeaderGfz = new UltraLabel();
            this.ulInfoHeaderServerList = new UltraLabel();
            this.loginInfoMessage = new LoginInfoMessage();
            ((ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((ISupportInitialize)(this.utePassword)).BeginInit();
            ((ISupportInitialize)(this.uteUserName)).BeginInit();
            ((ISupportInitialize)(this.ugServer)).BeginInit();
            ((ISupportInitialize)(this.serversBindingSource)).BeginInit();
            ((ISupportInitialize)(this.serversBindingSourceFiltered)).BeginInit();
            this.pnlOuterGfz.ClientArea.SuspendLayout();
            this.pnlOuterGfz.SuspendLayout();
            this.pnlInnerGfz.ClientArea.SuspendLayout();
            this.pnlInnerGfz.SuspendLayout();
            this.pnlOuterServerList.ClientArea.SuspendLayout();
            this.pnlOuterServerList.SuspendLayout();
            this.pnlInnerServerList.ClientArea.SuspendLayout();
            this.pnlInnerServerList.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubDisconnectGfz
            // 
            resources.ApplyResources(this.ubDisconnectGfz, "ubDisconnectGfz");
            this.ubDisconnectGfz.Name = "ubDisconnectGfz";
            this.ubDisconnectGfz.Click += new EventHandler(this.ubDisconnectGfz_Click);
            // 
            // ulPassword
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulPassword.Appearance = appearance1;
            resources.ApplyResources(this.ulPassword, "ulPassword");
            this.ulPassword.Name = "ulPassword";
            // 
            // ulUserName
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ulUserName.Appearance = appearance3;
            resources.ApplyResources(this.ulUserName, "ulUserName");
            this.ulUserName.Name = "ulUserName";
            // 
            // utePassword
            // 
            resources.ApplyResources(this.utePassword, "utePassword");
            this.utePassword.Name = "utePassword";
            this.utePassword.PasswordChar = '*';
            this.utePassword.ValueChanged += new EventHandler(this.utePassword_ValueChanged);
            this.utePassword.KeyPress += new KeyPressEventHandler(this.utePassword_KeyPress);
            // 
            // uteUserName
            // 
            resources.ApplyResources(this.uteUserName, "uteUserName");
            this.uteUserName.Name = "uteUserName";
            this.uteUserName.KeyPress += new KeyPressEventHandler(this.uteUserName_KeyPress);
            // 
            // ubConnectGfz
            // 
            resources.ApplyResources(this.ubConnectGfz, "ubConnectGfz");
            this.ubConnectGfz.Name = "ubConnectGfz";
            this.ubConnectGfz.Click += new EventHandler(this.ubConnectGfz_Click);
            // 
            // ulSearch
            // 
            resources.ApplyResources(this.ulSearch, "ulSearch");
            this.ulSearch.Location = new Point(300, 16);
            this.ulSearch.Size = new Size(100, 23);
            this.ulSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ulSearch.Parent = this.pnlInnerServerList.ClientArea;
            // 
            // uteSearch
            // 
            this.uteSearch.Name = "uteSearch";
            this.uteSearch.Location = new Point(400, 12);
            this.uteSearch.Size = new Size(142, 21);
            this.uteSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uteSearch.Parent = this.pnlInnerServerList.ClientArea;
            this.uteSearch.TextChanged += new EventHandler(this.uteSearch_TextChanged);
            // 
            // ubConnectServer
            // 
            resources.ApplyResources(this.ubConnectServer, "ubConnectServer");
            this.ubConnectServer.Name = "ubConnectServer";
            this.ubConnectServer.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ubConnectServer.Click += new EventHandler(this.ubConnectServer_Click);
            // 
            // ulLoginAttemptsReachedTimeout
            // 
            resources.ApplyResources(appearance11, "appearance11");
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            appearance11.ForceApplyResources = "FontData|";
            this.ulLoginAttemptsReachedTimeout.Appearance = appearance11;
            resources.ApplyResources(this.ulLoginAttemptsReachedTimeout, "ulLoginAttemptsReachedTimeout");
            this.ulLoginAttemptsReachedTimeout.Name = "ulLoginAttemptsReachedTimeout";
            // 
            // ugServer
            // 
            resources.ApplyResources(this.ugServer, "ugServer");
            this.ugServer.DataSource = this.serversBindingSource;
            appearance14.BackColor = SystemColors.Window;
            appearance14.BorderColor = SystemColors.InactiveCaption;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Appearance = appearance14;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            appearance8.ForeColor = Color.Gray;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Appearances.Add(appearance7);
            this.ugServer.DisplayLayout.Appearances.Add(appearance8);
            this.ugServer.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.VisiblePosition = 11;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 90;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.Header.VisiblePosition = 12;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 168;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 73;
            ultraGridColumn6.Header.VisiblePosition = 14;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 62;
            ultraGridColumn7.Header.VisiblePosition = 15;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 16;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 58;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 83;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 86;
            ultraGridColumn11.Header.VisiblePosition = 17;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 76;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Width = 66;
            ultraGridColumn14.Header.VisiblePosition = 18;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 61;
            ultraGridColumn15.Header.VisiblePosition = 19;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 99;
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn16.MaxWidth = 22;
            ultraGridColumn16.MinWidth = 22;
            ultraGridColumn16.Width = 22;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn17.Width = 52;
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn18.MaxWidth = 22;
            ultraGridColumn18.MinWidth = 22;
            ultraGridColumn18.Width = 22;
            ultraGridColumn19.Header.VisiblePosition = 9;
            ultraGridColumn19.MaxWidth = 22;
            ultraGridColumn19.MinWidth = 22;
            ultraGridColumn19.Width = 22;
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.MaxWidth = 22;
            ultraGridColumn20.MinWidth = 22;
            ultraGridColumn20.Width = 22;
            ultraGridColumn21.Header.VisiblePosition = 19;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 99;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
            this.ugServer.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugServer.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugServer.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance15.BackColor = SystemColors.ActiveBorder;
            appearance15.BackColor2 = SystemColors.ControlDark;
            appearance15.BackGradientStyle = GradientStyle.Vertical;
            appearance15.BorderColor = SystemColors.Window;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = SystemColors.GrayText;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ugServer.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance17.BackColor = SystemColors.ControlLightLight;
            appearance17.BackColor2 = SystemColors.Control;
            appearance17.BackGradientStyle = GradientStyle.Horizontal;
            appearance17.ForeColor = SystemColors.GrayText;
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ugServer.DisplayLayout.MaxColScrollRegions = 1;
            this.ugServer.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugServer.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
            this.ugServer.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
            this.ugServer.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.ugServer.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.ugServer.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ugServer.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.ugServer.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugServer.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance20.BackColor = SystemColors.Window;
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Override.CardAreaAppearance = appearance20;
            this.ugServer.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ugServer.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = SystemColors.Control;
            appearance22.BackColor2 = SystemColors.ControlDark;
            appearance22.BackGradientAlignment = GradientAlignment.Element;
            appearance22.BackGradientStyle = GradientStyle.Horizontal;
            appearance22.BorderColor = SystemColors.Window;
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            resources.ApplyResources(appearance22, "appearance22");
            appearance22.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            resources.ApplyResources(appearance23, "appearance23");
            resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
            appearance23.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ugServer.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ugServer.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = SystemColors.Window;
            appearance24.BorderColor = Color.Silver;
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            resources.ApplyResources(appearance24, "appearance24");
            appearance24.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Override.RowAppearance = appearance24;
            this.ugServer.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.ugServer.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.ugServer.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.ugServer.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance37.BackColor = SystemColors.ControlLight;
            resources.ApplyResources(appearance37.FontData, "appearance37.FontData");
            resources.ApplyResources(appearance37, "appearance37");
            appearance37.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.ugServer.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ugServer.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ugServer.Name = "ugServer";
            this.ugServer.StyleSetName = "ServerList";
            this.ugServer.InitializeLayout += new InitializeLayoutEventHandler(this.ugServer_InitializeLayout);
            this.ugServer.InitializeRow += new InitializeRowEventHandler(this.ugServer_InitializeRow);
            this.ugServer.AfterRowActivate += new EventHandler(this.ugServer_AfterRowActivate);
            this.ugServer.AfterSelectChange += new AfterSelectChangeEventHandler(this.ugServer_AfterSelectChange);
            // 
            // serversBindingSource
            // 
            this.serversBindingSource.DataSource = typeof(Servers);
            // 
            // loginAttemptsReachedTeimer
            // 
            this.loginAttemptsReachedTeimer.Interval = 1000;
            this.loginAttemptsReachedTeimer.Tick += new EventHandler(this.loginAttemptsReachedTeimer_Tick);
            // 
            // pnlOuterGfz
            // 
            this.pnlOuterGfz.ClientArea.Controls.Add(this.pnlInnerGfz);
            resources.ApplyResources(this.pnlOuterGfz, "pnlOuterGfz");
            this.pnlOuterGfz.Name = "pnlOuterGfz";
            // 
            // pnlInnerGfz
            // 
            this.pnlInnerGfz.ClientArea.Controls.Add(this.ulLoginAttemptsReachedTimeout);
            this.pnlInnerGfz.ClientArea.Controls.Add(this.ulUserName);
            this.pnlInnerGfz.ClientArea.Controls.Add(this.ubDisconnectGfz);
            this.pnlInnerGfz.ClientArea.Controls.Add(this.ubConnectGfz);
            this.pnlInnerGfz.ClientArea.Controls.Add(this.ulPassword);
            this.pnlInnerGfz.ClientArea.Controls.Add(this.uteUserName);
            this.pnlInnerGfz.ClientArea.Controls.Add(this.utePassword);
            resources.ApplyResources(this.pnlInnerGfz, "pnlInnerGfz");
            this.pnlInnerGfz.Name = "pnlInnerGfz";
            // 
            // pnlOuterServerList
            // 
            resources.ApplyResources(this.pnlOuterServerList, "pnlOuterServerList");
            this.pnlOuterServerList.ClientArea.Controls.Add(this.pnlInnerServerList);
            this.pnlOuterServerList.Name = "pnlOuterServerList";
            // 
            // pnlInnerServerList
            // 
            this.pnlInnerServerList.ClientArea.Controls.Add(this.ugServer);
            this.pnlInnerServerList.ClientArea.Controls.Add(this.ubConnectServer);
            resources.ApplyResources(this.pnlInnerServerList, "pnlInnerServerList");
            this.pnlInnerServerList.Name = "pnlInnerServerList";
            // 
            // ulInfoHeaderGfz
            // 
            resources.ApplyResources(this.ulInfoHeaderGfz, "ulInfoHeaderGfz");
            this.ulInfoHeaderGfz.Name = "ulInfoHeaderGfz";
            this.ulInfoHeaderGfz.StyleSetName = "ContentItemArea";
            this.ulInfoHeaderGfz.WrapText = false;
            // 
            // ulInfoHeaderServerList
            // 
            resources.ApplyResources(this.ulInfoHeaderServerList, "ulInfoHeaderServerList");
            this.ulInfoHeaderServerList.Name = "ulInfoHeaderServerList";
            this.ulInfoHeaderServerList.StyleSetName = "ContentItemArea";
            this.ulInfoHeaderServerList.WrapText = false;
            // 
            // loginInfoMessage
            // 
            resources.ApplyResources(this.loginInfoMessage, "loginInfoMessage");
            this.loginInfoMessage.Name = "loginInfoMessage";
            // 
            // GFZLoginView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ulInfoHeaderServerList);
            this.Controls.Add(this.ulInfoHeaderGfz);
            this.Controls.Add(this.pnlOuterServerList);
            this.Controls.Add(this.pnlOuterGfz);
            this.Controls.Add(this.loginInfoMessage);
            this.Name = "GFZLoginView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(DefaultableBoolean.Default));
            ((ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((ISupportInitialize)(this.utePassword)).EndInit();
            ((ISupportInitialize)(this.uteUserName)).EndInit();
            ((ISupportInitialize)(this.ugServer)).EndInit();
            ((ISupportInitialize)(this.serversBindingSource)).EndInit();
            ((ISupportInitialize)(this.serversBindingSourceFiltered)).EndInit();
            this.pnlOuterGfz.ClientArea.ResumeLayout(false);
            this.pnlOuterGfz.ResumeLayout(false);
            this.pnlInnerGfz.ClientArea.ResumeLayout(false);
            this.pnlInnerGfz.ClientArea.PerformLayout();
            this.pnlInnerGfz.ResumeLayout(false);
            this.pnlOuterServerList.ClientArea.ResumeLayout(false);
            this.pnlOuterServerList.ResumeLayout(false);
            this.pnlInnerServerList.ClientArea.ResumeLayout(false);
            this.pnlInnerServerList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region properties
        /// <summary>
        /// With [CreateNew], ObjectBuilder creates a new presenter when it builds this view. The
        /// setter links the presenter back to the view, and it is the only way _presenter gets
        /// assigned.
        /// </summary>
        [CreateNew]
        public GFZLoginViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion properties

    }
}
