/*
 * Runs the local login screen: a searchable grid of servers, a role box and a password box for
 * logging in to the selected server, and a second panel for a direct IP connection. The injected
 * presenter drives the screen, and every input change asks it to recompute button states, which
 * come back through EnableUI and are applied on the UI thread by Invoke. A direct IP attempt
 * passes through a chain of one-shot events: PrepareSDCard runs on a worker thread,
 * ServiceFileWritten starts PingIP, PingSuccessful starts LoginIP, and an
 * IsLocalServerConnectedViaIP change triggers ConnectSuccessful, which closes the progress window
 * after a short delay. Each handler unsubscribes itself or its siblings so that every step fires
 * once per attempt. While an attempt runs, _connectingViaIP keeps both connect buttons disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.AppUtils;
using Pridenia.PBS.Infrastructure.Interface.Helper;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Pridenia.PBS.Infrastructure.Library.UI;
using Pridenia.PBS.StartModule.Controls;
using Pridenia.PBS.StartModule.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;

namespace Pridenia.PBS.StartModule
{
    [SmartPart]
    public class LocalLoginView : BaseView, ILocalLoginView
    {
        /// <summary>
        /// These delegates let presenter and worker-thread callbacks be marshalled onto the UI
        /// thread with Control.Invoke.
        /// </summary>
        private delegate DialogResultEx showMessageDelegate(string text, string caption, MessageBoxButtonsEx buttons,
                                                            MessageBoxIconEx icon);

        private delegate void closeFormDelegate();

        private delegate void showdelegate(string message, string title);

        /// <summary>
        /// Its signature matches EnableUI, which forwards its five flags unchanged to
        /// EnableGUIInvokeFunction.
        /// </summary>
        private delegate void updateGUIdelegate(bool isLocalServerConnected, bool isGfzConnected, bool connectedViaIP, bool loginAttemptsReached, bool validDongleConnected);

        /// <summary>
        /// Length of the lockout countdown in ticks; loginAttemptsReachedTeimer ticks every 1000
        /// ms, so 30 ticks are about 30 seconds.
        /// </summary>
        private const int LoginAttemptsReachedTimeOutValue = 30;

    

        /// <summary>
        /// Copied from the selected server's VersionCompatible in ugServer_AfterSelectChange and
        /// required for the connect button to be enabled.
        /// </summary>
        private bool _selectedServerCompatible = false;
        /// <summary>
        /// Seconds left in the lockout countdown; set to 30 when lockout starts and decremented
        /// once per tick.
        /// </summary>
        private int _loginAttemptsReachedTimeOutLeft;
        /// <summary>
        /// Full unfiltered server list; setFilter binds either this list or a filtered copy of it
        /// to the grid.
        /// </summary>
        private BindingList<Server> _serverlist = new BindingList<Server>();
        /// <summary>
        /// Kept across rebinding so setFilter can activate the same server again after the search
        /// text changes.
        /// </summary>
        private Server _selectedServer = null;
        /// <summary>
        /// LoginIP replaces this with a fresh window on every attempt, and all progress handlers
        /// attach to the current instance.
        /// </summary>
        private IPConnectProgressView progressWindow = new IPConnectProgressView();
        /// <summary>
        /// Used as a one-shot delay (AutoReset is set false in _presenter_ConnectSuccessful) that
        /// closes the progress window one second after a successful connect; no SynchronizingObject
        /// is set, so its handler goes through Invoke.
        /// </summary>
        private System.Timers.Timer closeTimer = new System.Timers.Timer(1000);
        /// <summary>
        /// True from a direct-IP button click until failure, cancel or a successful connect; while
        /// it is set, EnableGUIInvokeFunction keeps both connect buttons off.
        /// </summary>
        private bool _connectingViaIP = false;
        /// <summary>
        /// Assigned through the Presenter setter; OnLoad calls it, so injection must happen before
        /// the view loads.
        /// </summary>
        private LocalLoginViewPresenter _presenter;

        public LocalLoginView()
        {
            InitializeComponent();
            this.ResizeRedraw = true;

            // The role items must exist before UpdateUI runs, because it selects the role by
            // searching these items.
            AddUserToDropDown();

            ugServer.DrawFilter = new NoFocusRect();
            // The column exists only after InitializeComponent; this value list turns its boolean
            // into an icon.
            ugServer.DisplayLayout.Bands[0].Columns["IsConnectedWithThisServer"].ValueList = CreateConnectedWithServerValueList();
            SetCaptionTextToColumns();

            // inbox design
            Functions.SetupPanelGuiDesign(pnlOuter, pnlInner);
            Functions.SetupPanelGuiDesign(pnlOuterDirectIPConnect, pnlInnerDirectIPConnect);
            
            this.AutoScroll = true;
        }
  
        /// <summary>
        /// Puts localized captions on the four visible text columns of band 0; the keys must match
        /// the column names created in InitializeComponent.
        /// </summary>
        private void SetCaptionTextToColumns()
        {
            SetCaptionTextToColumn(0,"ServerName",Resources.LocalServerList_ServerName);
            SetCaptionTextToColumn(0,"ServerVersion",Resources.LocalServerList_ServerVersion);
            SetCaptionTextToColumn(0,"ObjectName",Resources.LocalServerList_ObjectName);
            SetCaptionTextToColumn(0, "ObjectDescriptionCleaned", Resources.LocalServerList_ObjectDescription);
            
        }

        private void SetCaptionTextToColumn(int bandIdx, string columnName, string caption)
        {
            ugServer.DisplayLayout.Bands[bandIdx].Columns[columnName].Header.Caption = caption;
        }

        /// <summary>
        /// True maps to a status image and false to an empty entry, so only the row of the
        /// currently connected server shows an icon.
        /// </summary>
        private static ValueList CreateConnectedWithServerValueList()
        {
            var list = GridHelperFunctions.GetPictureOnlyValueList(0, "ConnectedWithServer");

            list.ValueListItems.AddRange(new[]
                              {
                                  GridHelperFunctions.GetValueListItemWithImage(true, Resources._001_pos_Zustand_15px,string.Empty),
                                  GridHelperFunctions.GetValueListItem(false,string.Empty)
                              });
            return list;
        }

        /// <summary>
        /// Every item's DataValue is a UserRole; GetValueListItemForRole and the casts of
        /// uceUserRoles.Value depend on this.
        /// </summary>
        private void AddUserToDropDown()
        {
            uceUserRoles.Items.Add(UserRole.FacilityObjectManager, Resources.HomeModuleLoginViewFacilityManager);
            uceUserRoles.Items.Add(UserRole.EWService, Resources.HomeModuleLoginViewService);
            uceUserRoles.Items.Add(UserRole.LORROBEXService, Resources.HomeModuleLoginViewLorrobexService);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before base.OnLoad raises Load, and the role
            // box then gets the initial focus.
            _presenter.OnViewReady();
            base.OnLoad(e);
            if (uceUserRoles != null)
            {
                uceUserRoles.Focus();
            }
        }

        /// <summary>
        /// A null list keeps the previous one. The current search text is applied again, so the
        /// filter survives a refresh, and the presenter then recomputes button states.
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

        public void EnableUI(bool isLocalServerConnected, bool isGfzConnected, bool connectedViaIP, bool loginAttemptsReached, bool validDongleConnected)
        {
            
                // Invoke blocks the caller until the UI thread has applied the new states, so this
                // can be called from any thread.
                Invoke(new updateGUIdelegate(EnableGUIInvokeFunction), new object[]{isLocalServerConnected, isGfzConnected, connectedViaIP, loginAttemptsReached, validDongleConnected});       
        }

        private void EnableGUIInvokeFunction(bool isLocalServerConnected, bool isGfzConnected, bool connectedViaIP, bool loginAttemptsReached , bool validDongleConnected)
        {
            // True when the LORROBEXService role is chosen; that role needs no password, so it
            // counts as "password entered" below and keeps both password boxes disabled.
            bool result =
                uceUserRoles.Value is UserRole && ((UserRole)uceUserRoles.Value) == UserRole.LORROBEXService;

            uceUserRoles.Enabled = !isGfzConnected;
            utePasswordDirectIPConnect.Enabled = !isGfzConnected && !result && validDongleConnected;
            loginInfoMessage.Visible = isGfzConnected;

            // While connected through Gfz the whole login area is locked and the search box is
            // emptied.
            if (isGfzConnected)
            {
                
                utePassword.Enabled = false;
                ubConnectServer.Enabled = false;
                ubDirectIPConnectServer.Enabled = false;
                uteSearch.Enabled = false;
                ulStateAdviseDirectIPConnect.Text = Resources.DirectConnectInfoInitText;
                ulStateAdviseDirectIPConnect.Enabled = false;

                // The TextChanged handler is detached while the text is cleared so that clearing
                // does not run setFilter; it is then attached again.
                uteSearch.TextChanged -= new EventHandler(uteSearch_TextChanged);
                uteSearch.Text = "";
                uteSearch.TextChanged += new EventHandler(uteSearch_TextChanged);
            }
            else
            {
                bool serverConnected = false;
                if (ugServer.Selected != null && ugServer.Selected.Rows.Count > 0)
                {
                    // True when the first selected row is the server this client is already
                    // connected to; that disables the password box and the connect button.
                    serverConnected = (ugServer.Selected.Rows[0].ListObject as Server).IsConnectedWithThisServer;
                }
                bool getServerSelected = ugServer.Selected.Rows.Count > 0;
                bool getRoleSelected = (uceUserRoles.SelectedItem != null);
                // Example: with LORROBEXService chosen and an empty password box, passwordEntered
                // is still true through result.
                bool passwordEntered = !String.IsNullOrEmpty(utePassword.Text) || result;
                bool passwordEnteredDirect = !String.IsNullOrEmpty(utePasswordDirectIPConnect.Text) || result;


                utePassword.Enabled = !result && validDongleConnected && !serverConnected;

                // All eight conditions must hold. For example, selecting an incompatible server
                // leaves _selectedServerCompatible false, and the button stays off whatever the
                // password.
                ubConnectServer.Enabled = !serverConnected &&
                                          getServerSelected &&
                                          getRoleSelected &&
                                          passwordEntered &&
                                          _selectedServerCompatible && 
                                          !loginAttemptsReached && 
                                          !connectedViaIP &&
                                          !_connectingViaIP;

                // The direct-IP button needs no grid selection or version check, but it is off
                // while a local server is connected or an IP attempt is running.
                ubDirectIPConnectServer.Enabled = getRoleSelected &&
                                                  passwordEnteredDirect &&
                                                  !loginAttemptsReached &&
                                                  !isLocalServerConnected &&
                                                  !_connectingViaIP;

                // The grid is locked while connected over IP, so no second server can be chosen.
                ugServer.Enabled = !connectedViaIP;
                ulStateAdviseDirectIPConnect.Enabled = ubDirectIPConnectServer.Enabled || connectedViaIP;

                uteSearch.Enabled = true;

                
            }

            // The countdown starts only if the timer is not already running, so repeated EnableUI
            // calls during a lockout do not reset it to 30.
            if(loginAttemptsReached && !loginAttemptsReachedTeimer.Enabled)
            {
                ulLoginAttemptsReachedTimeout.Visible = true;
                _loginAttemptsReachedTimeOutLeft = LoginAttemptsReachedTimeOutValue;
                SetLoginAttemptsReachedTimeoutText();
                loginAttemptsReachedTeimer.Start();
            }
        }

        /// <summary>
        /// Each dongle state shows its own labels in both panels, and the role box is set to the
        /// role the presenter reports. If no item matches, the selection becomes null and the role
        /// labels keep their old text.
        /// </summary>
        public void UpdateUI(GDVDongleState dongleState, UserRole userRole)
        {
            ulPleaseConnectDongle.Visible = dongleState == GDVDongleState.DongleNotConnected;
            ulUsedUserRole.Visible = dongleState == GDVDongleState.ValidDongleRoleAssigned;
            ulUsedUserRoleDirectIPConnect.Visible = dongleState == GDVDongleState.ValidDongleRoleAssigned;
            ulTooManyDongleConnected.Visible = dongleState == GDVDongleState.MoreThanOneValidDongleConnected ;
            ulPleaseConnectDongleDirectIPConnect.Visible = dongleState == GDVDongleState.DongleNotConnected;
            ulTooManyDongleConnectedDirectIPConnect.Visible = dongleState == GDVDongleState.MoreThanOneValidDongleConnected;

            var item = GetValueListItemForRole(userRole);

            uceUserRoles.SelectedItem = item;

            if(item != null)
            {
                ulUsedUserRole.Text = item.DisplayText;
                ulUsedUserRoleDirectIPConnect.Text = item.DisplayText;
            }
        }

        /// <summary>
        /// Linear search over the role items, comparing each DataValue cast to UserRole; returns
        /// null when none matches.
        /// </summary>
        private ValueListItem GetValueListItemForRole(UserRole userRole)
        {
            foreach (var valueListItem in uceUserRoles.Items)
            {
                if ((UserRole) valueListItem.DataValue == userRole) return valueListItem;
            }
            return null;
        }

        /// <summary>
        /// The grid allows single row selection only. Row 0 of the selection is activated and
        /// cached together with its compatibility flag before the presenter recomputes the buttons.
        /// </summary>
        private void ugServer_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {

            if (ugServer.Selected.Rows.Count > 0)
            {
                ugServer.Selected.Rows[0].Activate();
                _selectedServer = (Server)ugServer.Selected.Rows[0].ListObject;
                _selectedServerCompatible = _selectedServer.VersionCompatible;

                _presenter.EnableUI();
            }
        }

        /// <summary>
        /// A role change empties both password boxes, so a password typed for one role is never
        /// sent with another.
        /// </summary>
        private void uceUserRoles_ValueChanged(object sender, EventArgs e)
        {
            utePassword.Clear();
            utePasswordDirectIPConnect.Clear();

            _presenter.EnableUI();
        }

        private void utePassword_ValueChanged(object sender, EventArgs e)
        {
            _presenter.EnableUI();
        }

        private void uteUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in this box moves focus to the password box.
            if (utePassword != null && e != null && e.KeyChar == '\r')
            {
                utePassword.Focus();
            }
        }

        private void utePassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter the presenter recomputes button states first, so the check below reads the
            // state for the current text; login runs only if the connect button is enabled.
            if (e != null && e.KeyChar == '\r')
            {
                _presenter.EnableUI();
                if (ubConnectServer.Enabled)
                {
                    Login();
                }
            }
        }

        private void utePasswordDirectIPConnect_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter handling as the main password box, but for the direct-IP panel and its
            // button.
            if (e != null && e.KeyChar == '\r')
            {
                _presenter.EnableUI();
                if (ubDirectIPConnectServer.Enabled)
                {
                    LoginIP();
                }
            }
        }

        private void utePasswordDirectIPConnect_ValueChanged(object sender, EventArgs e)
        {
            _presenter.EnableUI();
        }

        /// <summary>
        /// When a row is activated without being selected, it is selected too, keeping activation
        /// and selection in step. Incompatible servers get the NotCompatible foreground color;
        /// Color.Empty leaves the default.
        /// </summary>
        private void ugServer_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugServer.Selected.Rows.Count < 1)
            {
                ugServer.ActiveRow.Selected = true;
            }

            Server ac = (Server)ugServer.ActiveRow.ListObject;

            var color = Color.Empty;

            if (!ac.VersionCompatible)
            {
                color = ugServer.DisplayLayout.Appearances["NotCompatible"].ForeColor;
            }

            ugServer.DisplayLayout.Override.ActiveRowAppearance.ForeColor = color;
        }

        /// <summary>
        /// Each row gets one of the two named appearances added in InitializeComponent;
        /// NotCompatible has a gray foreground.
        /// </summary>
        private void ugServer_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if(((Server)e.Row.ListObject).VersionCompatible)
            {
                e.Row.Appearance = ugServer.DisplayLayout.Appearances["Compatible"];
            }
            else
            {
                e.Row.Appearance = ugServer.DisplayLayout.Appearances["NotCompatible"];
            }

        }

        /// <summary>
        /// Both stage handlers are removed before the first is added, so repeated clicks leave one
        /// subscription. The first IsDisconnected change then hands over to stage two, and a second
        /// one refreshes the list.
        /// </summary>
        private void ubLogin_Click(object sender, EventArgs e)
        {
            ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged);
            ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged2);
            ConnectionInterface.Instance.ConnectionStateChanged += new EventHandler(Instance_ConnectionStateChanged);
            Login();
        }

        /// <summary>
        /// The button is disabled and the flag set before anything else, so a second click cannot
        /// start a parallel attempt.
        /// </summary>
        private void ubDirectIPConnectServer_Click(object sender, EventArgs e)
        {
            ubDirectIPConnectServer.Enabled = false;
            _connectingViaIP = true;
            ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged);
            ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged2);
            ConnectionInterface.Instance.ConnectionStateChanged += new EventHandler(Instance_ConnectionStateChanged);
            LoginIP();
        }

        /// <summary>
        /// Each attempt gets a new progress window. Handlers are wired before the worker thread
        /// starts, and ShowDialog blocks here until the window closes through one of the close
        /// paths.
        /// </summary>
        private void LoginIP()
        {
            progressWindow = new IPConnectProgressView();
            progressWindow.cancelButtonClicked += new CancelEventHandler(progressWindow_cancelButtonClickedCancelServerPing);
            _presenter.ServiceFileWritten +=new EventHandler<EventArgs<string>>(_presenter_ServiceFileWritten);
            progressWindow.SetContent(new IPProgressEvent(ProgressEventStep.detectingNetwork,"","",MessageBoxButtons.OKCancel));

            _presenter.NotifyIPProgress += new EventHandler<IPProgressEvent>(progressWindow.IPProgressReceived_EventHandler);

            progressWindow.FormClosing +=new FormClosingEventHandler(progressWindow_FormClosing);


            // PrepareSDCard runs off the UI thread so the modal dialog can show; its results come
            // back through ServiceFileWritten and NotifyIPProgress.
            Thread writeThread = new Thread(_presenter.PrepareSDCard);
            writeThread.Start();

       
            _presenter.LoginIPFailed += new EventHandler<EventArgs<string>>(_presenter_LoginIPFailed);
            progressWindow.ShowDialog(this);
        }

        /// <summary>
        /// One-shot failure handler: it removes all three connection-state stages, closes the
        /// progress window on the UI thread and clears the attempt flag so the buttons can be
        /// enabled again.
        /// </summary>
        void _presenter_LoginIPFailed(object sender, EventArgs<string> e)
        {
            _presenter.LoginIPFailed -= new EventHandler<EventArgs<string>>(_presenter_LoginIPFailed);

            ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged);
            ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged2);
            ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged3);
            Invoke(new closeFormDelegate(CloseProgressWindow));
            _connectingViaIP = false;
            _presenter.EnableUI();
        }

        /// <summary>
        /// An empty result ends the chain here and the window stays open for the user; otherwise
        /// the three ping outcome handlers are attached before PingIP starts.
        /// </summary>
        void _presenter_ServiceFileWritten(object sender, EventArgs<string> e)
        {
            _presenter.ServiceFileWritten -= new EventHandler<EventArgs<string>>(_presenter_ServiceFileWritten);   
            if(String.IsNullOrEmpty(e.Data))
                return;
           
            _presenter.PingSuccessful += new EventHandler<EventArgs<string>>(_presenter_PingSuccessful);
            _presenter.PingFailed += new EventHandler<EventArgs<string>>(_presenter_PingFailed);
            _presenter.PingCancelled += new EventHandler<EventArgs<string>>(_presenter_PingCancelled);
            _presenter.PingIP(e.Data);

        }

        /// <summary>
        /// A message/title pair means failure or cancel and is shown in the window with an OK
        /// button; the null pair sent on success only disables the direct button. All three ping
        /// handlers are then detached, so each ping is handled once.
        /// </summary>
        private void PingEventReceived(string message, string title)
        {
            if(message != null && title != null)
            {
                progressWindow.SetContent(new IPProgressEvent(ProgressEventStep.searchingServer, message, title, MessageBoxButtons.OK));
            }
            else
            {
                ubDirectIPConnectServer.Enabled = false;
            }
            _presenter.PingCancelled -= new EventHandler<EventArgs<string>>(_presenter_PingCancelled);
            _presenter.PingSuccessful -= new EventHandler<EventArgs<string>>(_presenter_PingSuccessful);
            _presenter.PingFailed -= new EventHandler<EventArgs<string>>(_presenter_PingFailed);

        }
        void _presenter_PingCancelled(object sender, EventArgs<string> e)
        {
            Invoke(new showdelegate(PingEventReceived), new object[] { Resources.PingCancelledMessage, Resources.PingCancelledTitle });
        }

        void _presenter_PingFailed(object sender, EventArgs<string> e)
        {
            Invoke(new showdelegate(PingEventReceived), new object[]{Resources.PingFailedMessage, Resources.PingFailedTitle});
        }

        /// <summary>
        /// On success the cancel button switches from stopping the ping to cancelling the connect,
        /// stage three starts watching for IsLocalServerConnectedViaIP, and the string overload of
        /// LoginIP runs on the UI thread with the address from e.Data.
        /// </summary>
        void _presenter_PingSuccessful(object sender, EventArgs<string> e)
        {
            Invoke(new showdelegate(PingEventReceived), new object[] { null, null });
            progressWindow.cancelButtonClicked -= new CancelEventHandler(progressWindow_cancelButtonClickedCancelServerPing);
            ConnectionInterface.Instance.ConnectionStateChanged += new EventHandler(Instance_ConnectionStateChanged3);
            progressWindow.cancelButtonClicked += new CancelEventHandler(progressWindow_cancelButtonClickedCancelIPConnect);
            Invoke(new Action<string>(LoginIP), new object[] { e.Data });

            _presenter.EnableUI();
        }

        /// <summary>
        /// Cancelling during the connect phase clears the flag and tells the presenter to abort.
        /// </summary>
        void progressWindow_cancelButtonClickedCancelIPConnect(object sender, CancelEventArgs e)
        {
            _connectingViaIP = false;
            _presenter.CancelIPConnect();
        }

        /// <summary>
        /// From here the window's cancel button only closes it. The window shows the finished step,
        /// and the one-shot timer closes it after about one second.
        /// </summary>
        void _presenter_ConnectSuccessful(object sender, EventArgs e)
        {
            progressWindow.cancelButtonClicked += new CancelEventHandler(progressWindow_closeClicked);
            progressWindow.cancelButtonClicked -= new CancelEventHandler(progressWindow_cancelButtonClickedCancelIPConnect);
            _connectingViaIP = false;
            progressWindow.SetContent(new IPProgressEvent(ProgressEventStep.connectingToServerFinished, "", "", MessageBoxButtons.OK));
            closeTimer.AutoReset = false;
            closeTimer.Elapsed += new System.Timers.ElapsedEventHandler(closeTimer_Elapsed);
            closeTimer.Start();

         
        }

        /// <summary>
        /// Runs on every close path. It detaches everything attached to this window instance and
        /// the progress feed, then recomputes the buttons.
        /// </summary>
        void progressWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            progressWindow.FormClosing -= new FormClosingEventHandler(progressWindow_FormClosing);
            progressWindow.cancelButtonClicked -= new CancelEventHandler(progressWindow_cancelButtonClickedCancelServerPing);
            progressWindow.cancelButtonClicked -= new CancelEventHandler(progressWindow_cancelButtonClickedCancelIPConnect);
            progressWindow.cancelButtonClicked -= new CancelEventHandler(progressWindow_closeClicked);
            _presenter.NotifyIPProgress -= new EventHandler<IPProgressEvent>(progressWindow.IPProgressReceived_EventHandler);
            _presenter.EnableUI();
        }

        /// <summary>
        /// Cancelling during preparation or ping drops the first connection-state stage and the
        /// pending ServiceFileWritten handler before stopping the presenter's progress.
        /// </summary>
        void progressWindow_cancelButtonClickedCancelServerPing(object sender, CancelEventArgs e)
        {
            _connectingViaIP = false;
            ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged);
            _presenter.ServiceFileWritten -= new EventHandler<EventArgs<string>>(_presenter_ServiceFileWritten);
            _presenter.StopIPConnectProgress();
        
        }

        void progressWindow_closeClicked(object sender, CancelEventArgs e)
        {
            Invoke(new closeFormDelegate(CloseProgressWindow));
        }

        void closeTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Invoke(new closeFormDelegate(CloseProgressWindow));
        }

        /// <summary>
        /// The timer is stopped so a pending tick cannot close the window again; Close then raises
        /// FormClosing, which does the handler cleanup.
        /// </summary>
        private void CloseProgressWindow()
        {
            if (progressWindow != null)
            {
                closeTimer.Stop();
                progressWindow.cancelButtonClicked -= new CancelEventHandler(progressWindow_closeClicked);
                progressWindow.Close();
            }
        }
        /// <summary>
        /// Stage one; it assumes the event args are PropertyChangedEventArgs. The first
        /// IsDisconnected change hands over to stage two.
        /// </summary>
        void Instance_ConnectionStateChanged(object sender, EventArgs e)
        {
            if(((PropertyChangedEventArgs)e).PropertyName == "IsDisconnected")
            {
                ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged);
                ConnectionInterface.Instance.ConnectionStateChanged += new EventHandler(Instance_ConnectionStateChanged2);
            }
        }
        /// <summary>
        /// Stage two: a second IsDisconnected change removes this handler and makes the presenter
        /// reload the server list.
        /// </summary>
        void Instance_ConnectionStateChanged2(object sender, EventArgs e)
        {
            if (((PropertyChangedEventArgs)e).PropertyName == "IsDisconnected")
            {
                ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged2);
                _presenter.RefreshList();
            }
        }

        /// <summary>
        /// Stage three: once the IP connection state changes, the failure handler is removed so a
        /// late failure cannot close the window, and the success path runs.
        /// </summary>
        void Instance_ConnectionStateChanged3(object sender, EventArgs e)
        {
            if (((PropertyChangedEventArgs)e).PropertyName == "IsLocalServerConnectedViaIP")
            {
                _presenter.LoginIPFailed -= new EventHandler<EventArgs<string>>(_presenter_LoginIPFailed);
                ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged3);
                _presenter_ConnectSuccessful(sender, e);
            }
        }

        /// <summary>
        /// Does nothing when no role is selected. The WaitCursor scope covers the whole presenter
        /// call.
        /// </summary>
        private void LoginIP(string ipaddress)
        {
            using(new WaitCursor())
            {  
                if (uceUserRoles.SelectedItem != null)
                {
            
                    _presenter.LoginIP((UserRole)uceUserRoles.Value, utePasswordDirectIPConnect.Text, ipaddress, false);
                    utePassword.Text = string.Empty;

                }
            }
        }

        /// <summary>
        /// Logs in to the first selected grid row. It is reached only when ubConnectServer is
        /// enabled, and that requires a selected row.
        /// </summary>
        private void Login()
        {
            using(new WaitCursor())
            {  
                if (uceUserRoles.SelectedItem != null)
                {
            
                    _presenter.Login((UserRole)uceUserRoles.Value, utePassword.Text, (Server)ugServer.Selected.Rows[0].ListObject, false);
                    utePassword.Text = string.Empty;

                }
            }
        }

        /// <summary>
        /// ObjectBuilder creates a new presenter for this view and injects it here; the setter
        /// links the presenter back to the view.
        /// </summary>
        [CreateNew]
        public LocalLoginViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// One tick per second: at 0 the label is hidden, the timer stops and the presenter ends
        /// the wait; otherwise the label is updated, for example 30 becomes 29.
        /// </summary>
        private void loginAttemptsReachedTimer_Tick(object sender, EventArgs e)
        {
            _loginAttemptsReachedTimeOutLeft--;

            if(_loginAttemptsReachedTimeOutLeft == 0)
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

        private void SetLoginAttemptsReachedTimeoutText()
        {
            // The resource format string receives the remaining seconds as its only argument.
            ulLoginAttemptsReachedTimeout.Text = String.Format(Resources.WaitTextAfterLoginFailed, _loginAttemptsReachedTimeOutLeft);
        }

        /// <summary>
        /// Records the visible row window before rebinding, then rebinds either the full or the
        /// filtered list. If the selected server survived the filter and was on screen, it is
        /// activated again; otherwise the row at the old first visible index is activated.
        /// </summary>
        private void setFilter(string filter)
        {

            this.ugServer.SuspendLayout();

            int firstVisibleRow = 0;
            int count = 0;
            int serverIndex = 0;
            bool serverIsVisible = false;

            if(ugServer.Rows.Count > 0)
            {
                firstVisibleRow = ugServer.DisplayLayout.RowScrollRegions[0].VisibleRows[0].Row.Index;
                count = ugServer.DisplayLayout.RowScrollRegions[0].VisibleRows.Count;
            }
            if(_selectedServer != null && this.serversBindingSource.Contains(_selectedServer))
            {
                serverIndex = this.serversBindingSource.IndexOf(_selectedServer);
                // Example: first visible row 5 with 10 rows showing covers indices 5 to 14, so a
                // selected server at index 7 counts as visible.
                serverIsVisible = (serverIndex >= firstVisibleRow) && (serverIndex < firstVisibleRow + count);
            }

            this.serversBindingSource.DataSource = (string.IsNullOrEmpty(filter)) ? _serverlist : getFilterdList(filter, _serverlist);

            if(((_selectedServer == null) || (!this.serversBindingSource.Contains(_selectedServer))))
            {
                // Falls back to row 0 when the filtered list is shorter than the old first visible
                // index, for example 3 rows left while row 5 was first visible.
                if(ugServer.Rows.Count > firstVisibleRow && ugServer.Rows.Count > 0)
                {
                    ugServer.Rows[firstVisibleRow].Activate();
                }
                else if(ugServer.Rows.Count > 0)
                {
                    ugServer.Rows[0].Activate();
                }
            }
            else
            {
                int index = this.serversBindingSource.IndexOf(_selectedServer);
                if(serverIsVisible)
                {
                    ugServer.Rows.GetRowWithListIndex(index).Activate();
                }
            }

            this.ugServer.ResumeLayout(false);
        }

        /// <summary>
        /// Case-insensitive substring match over six fields, including the localized role name;
        /// null entries are skipped. The result is a new list, so the grid no longer shows
        /// _serverlist itself.
        /// </summary>
        private IEnumerable<Server> getFilterdList(string filter, BindingList<Server> serverlist)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return serverlist.ToList();
            }
            if (serverlist == null)
            {
                return new List<Server>();
            }    
            
            string filterlower = filter.ToLower();
            List<Server> filteredlist =
                      (from server in serverlist
                       where (server != null) &&
                               (server.ServerVersion.ToLower().Contains(filterlower) ||
                               server.ObjectName.ToLower().Contains(filterlower) ||
                               server.ServerName.ToLower().Contains(filterlower) ||
                               server.ObjectDescription.ToLower().Contains(filterlower) ||
                               server.ServiceId.ToLower().Contains(filterlower) ||
                               getUserRoleString(server.UserRole).ToLower().Contains(filterlower))
                       select server).ToList();
            return filteredlist;
        }

        /// <summary>
        /// Roles not listed here give an empty string, which never contains a non-empty filter, so
        /// such servers cannot match on role.
        /// </summary>
        private string getUserRoleString(UserRole role)
        {
            string strrole = "";
            switch (role)
            {
                case UserRole.LORROBEXService:
                    strrole = Resources.UserRole_FactoryServiceName;
                    break;
                case UserRole.EWService:
                    strrole = Resources.UserRole_ServiceName;
                    break;
                case UserRole.FacilityObjectManager:
                    strrole = Resources.UserRole_ObjectManagerName;
                    break;
                case UserRole.Admin:
                    strrole = Resources.UserRole_GGABName;
                    break;
                case UserRole.None:
                    strrole = Resources.UserRole_NoneName;
                    break;
            }

            return strrole;
        }

        private void uteSearch_TextChanged(object sender, EventArgs e)
        {
            setFilter(uteSearch.Text);
        }

        public DialogResultEx showMessage(string text, string caption, MessageBoxButtonsEx buttons, MessageBoxIconEx icon)
        {
            // Marshals Show onto the UI thread and returns its result cast to DialogResultEx.
            return (DialogResultEx) Invoke(new showMessageDelegate(this.Show), new object[]{text, caption, buttons, icon});
            
        }

        /// <summary>
        /// Detaches all three stages from the ConnectionInterface singleton, whose event would
        /// otherwise keep a reference to this disposed view, then disposes the presenter and
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged);
                ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged2);
                ConnectionInterface.Instance.ConnectionStateChanged -= new EventHandler(Instance_ConnectionStateChanged3);
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds a grid band of 21 columns, of which only ServerName, ServerVersion, ObjectName,
        /// ObjectDescriptionCleaned and the connection icon are visible. It also adds the
        /// Compatible and NotCompatible appearances used by ugServer_InitializeRow, and places the
        /// direct-IP panel in code, reusing the main panel's resource keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalLoginView));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance("Compatible", 25015322);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance("NotCompatible", 25024464);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Server", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ServerName", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ServerTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ServerVersionNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ServerVersion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ServerAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialNumberText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectDescriptionCleaned");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VersionCompatible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConnectableViaGfz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserRole", -1, 23422895);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientRole");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Class2ErrorCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasClass2Error", -1, 19086770);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ServiceId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConnectedWithGfz", -1, 19848554);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOtherPbsConnected", -1, 19820318);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConnectedWithThisServer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectDescription");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ulPassword = new Infragistics.Win.Misc.UltraLabel();
            this.ulUserRole = new Infragistics.Win.Misc.UltraLabel();
            this.utePassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugServer = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.serversBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uceUserRoles = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uteSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulSearch = new Infragistics.Win.Misc.UltraLabel();
            this.serversBindingSourceFiltered = new System.Windows.Forms.BindingSource(this.components);
            this.pnlOuterDirectIPConnect = new Infragistics.Win.Misc.UltraPanel();
            this.pnlInnerDirectIPConnect = new Infragistics.Win.Misc.UltraPanel();
            this.ubDirectIPConnectServer = new Infragistics.Win.Misc.UltraButton();
            this.ulInfoHeaderDirectIPConnect = new Infragistics.Win.Misc.UltraLabel();
            this.ulUserRoleDirectIPConnect = new Infragistics.Win.Misc.UltraLabel();
            this.ulPasswordDirectIPConnect = new Infragistics.Win.Misc.UltraLabel();
            this.ulUsedUserRoleDirectIPConnect = new Infragistics.Win.Misc.UltraLabel();
            this.ulTooManyDongleConnectedDirectIPConnect = new Infragistics.Win.Misc.UltraLabel();
            this.ulPleaseConnectDongleDirectIPConnect = new Infragistics.Win.Misc.UltraLabel();
            this.utePasswordDirectIPConnect = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulStateAdviseDirectIPConnect = new Infragistics.Win.Misc.UltraLabel();
            this.ubConnectServer = new Infragistics.Win.Misc.UltraButton();
            this.loginInfoMessage = new Pridenia.PBS.StartModule.Controls.LoginInfoMessage();
            this.ulTooManyDongleConnected = new Infragistics.Win.Misc.UltraLabel();
            this.ulUsedUserRole = new Infragistics.Win.Misc.UltraLabel();
            this.ulPleaseConnectDongle = new Infragistics.Win.Misc.UltraLabel();
            this.ulLoginAttemptsReachedTimeout = new Infragistics.Win.Misc.UltraLabel();
            this.loginAttemptsReachedTeimer = new System.Windows.Forms.Timer(this.components);
            this.pnlOuter = new Infragistics.Win.Misc.UltraPanel();
            this.pnlInner = new Infragistics.Win.Misc.UltraPanel();
            this.ulInfoHeader = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePasswordDirectIPConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serversBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceUserRoles)).BeginInit();
            this.pnlOuter.ClientArea.SuspendLayout();
            this.pnlOuter.SuspendLayout();
            this.pnlInner.ClientArea.SuspendLayout();
            this.pnlInner.SuspendLayout();
            this.pnlOuterDirectIPConnect.ClientArea.SuspendLayout();
            this.pnlOuterDirectIPConnect.SuspendLayout();
            this.pnlInnerDirectIPConnect.ClientArea.SuspendLayout();
            this.pnlInnerDirectIPConnect.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulPassword
            // 
            resources.ApplyResources(this.ulPassword, "ulPassword");
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.ulPassword.Appearance = appearance9;
            this.ulPassword.Name = "ulPassword";
            // 
            // ulUserRole
            // 
            resources.ApplyResources(this.ulUserRole, "ulUserRole");
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.ulUserRole.Appearance = appearance2;
            this.ulUserRole.Name = "ulUserRole";
            // 
            // utePassword
            // 
            resources.ApplyResources(this.utePassword, "utePassword");
            this.utePassword.Name = "utePassword";
            this.utePassword.PasswordChar = '*';
            this.utePassword.ValueChanged += new System.EventHandler(this.utePassword_ValueChanged);
            this.utePassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.utePassword_KeyPress);
            // 
            // ugServer
            // 
            resources.ApplyResources(this.ugServer, "ugServer");
            this.ugServer.DataSource = this.serversBindingSource;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Appearance = appearance10;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            appearance5.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Appearances.Add(appearance4);
            this.ugServer.DisplayLayout.Appearances.Add(appearance5);
            this.ugServer.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.VisiblePosition = 11;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 90;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 118;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.Header.VisiblePosition = 12;
            ultraGridColumn3.Hidden = true;
            resources.ApplyResources(ultraGridColumn3, "ultraGridColumn3");
            ultraGridColumn3.Width = 168;
            ultraGridColumn3.ForceApplyResources = "";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 151;
            ultraGridColumn6.Header.VisiblePosition = 14;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 62;
            ultraGridColumn7.Header.VisiblePosition = 15;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 16;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 58;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 91;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 146;
            ultraGridColumn11.Header.VisiblePosition = 17;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 76;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 48;
            ultraGridColumn14.Header.VisiblePosition = 18;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 61;
            ultraGridColumn15.Header.VisiblePosition = 19;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 99;
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.MaxWidth = 22;
            ultraGridColumn16.MinWidth = 22;
            ultraGridColumn16.Width = 22;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 133;
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.MaxWidth = 22;
            ultraGridColumn18.MinWidth = 22;
            ultraGridColumn18.Width = 22;
            ultraGridColumn19.Header.VisiblePosition = 9;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.MaxWidth = 22;
            ultraGridColumn19.MinWidth = 22;
            ultraGridColumn19.Width = 22;
            resources.ApplyResources(ultraGridColumn20.Header, "ultraGridColumn20.Header");
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.MaxWidth = 22;
            ultraGridColumn20.MinWidth = 22;
            ultraGridColumn20.Width = 22;
            ultraGridColumn20.ForceApplyResources = "Header";
            ultraGridColumn21.Header.VisiblePosition = 10;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.MaxWidth = 22;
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
            this.ugServer.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugServer.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ugServer.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ugServer.DisplayLayout.MaxColScrollRegions = 1;
            this.ugServer.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugServer.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ugServer.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.ugServer.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugServer.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugServer.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugServer.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugServer.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugServer.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugServer.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugServer.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance18, "appearance18");
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            appearance18.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ugServer.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugServer.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugServer.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugServer.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugServer.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugServer.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "FontData|";
            this.ugServer.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.ugServer.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugServer.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugServer.Name = "ugServer";
            this.ugServer.StyleSetName = "ServerList";
            this.ugServer.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugServer_InitializeRow);
            this.ugServer.AfterRowActivate += new System.EventHandler(this.ugServer_AfterRowActivate);
            this.ugServer.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugServer_AfterSelectChange);
            // 
            // serversBindingSource
            // 
            this.serversBindingSource.DataSource = typeof(Pridenia.PBS.Core.General.Servers);
            // 
            // uceUserRoles
            // 
            resources.ApplyResources(this.uceUserRoles, "uceUserRoles");
            this.uceUserRoles.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceUserRoles.Name = "uceUserRoles";
            this.uceUserRoles.ValueChanged += new System.EventHandler(this.uceUserRoles_ValueChanged);
            // 
            // ulSearch
            // 
            resources.ApplyResources(this.ulSearch, "ulSearch");
            this.ulSearch.Location = new System.Drawing.Point(292, 16);
            this.ulSearch.Size = new System.Drawing.Size(100, 23);
            this.ulSearch.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ulSearch.Parent = this.pnlInner.ClientArea;
            // 
            // uteSearch
            // 
            this.uteSearch.Name = "uteSearch";
            this.uteSearch.Location = new System.Drawing.Point(392, 12);
            this.uteSearch.Size = new System.Drawing.Size(150, 21);
            this.uteSearch.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uteSearch.Parent = this.pnlInner.ClientArea;
            this.uteSearch.TextChanged += new System.EventHandler(this.uteSearch_TextChanged);
            // 
            // ubConnectServer
            // 
            resources.ApplyResources(this.ubConnectServer, "ubConnectServer");
            this.ubConnectServer.Name = "ubConnectServer";
            this.ubConnectServer.Click += new System.EventHandler(this.ubLogin_Click);
            // 
            // loginInfoMessage
            // 
            resources.ApplyResources(this.loginInfoMessage, "loginInfoMessage");
            this.loginInfoMessage.Name = "loginInfoMessage";
            // 
            // ulTooManyDongleConnected
            // 
            resources.ApplyResources(this.ulTooManyDongleConnected, "ulTooManyDongleConnected");
            this.ulTooManyDongleConnected.Name = "ulTooManyDongleConnected";
            // 
            // ulUsedUserRole
            // 
            resources.ApplyResources(this.ulUsedUserRole, "ulUsedUserRole");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.ulUsedUserRole.Appearance = appearance3;
            this.ulUsedUserRole.Name = "ulUsedUserRole";
            // 
            // ulPleaseConnectDongle
            // 
            resources.ApplyResources(this.ulPleaseConnectDongle, "ulPleaseConnectDongle");
            this.ulPleaseConnectDongle.Name = "ulPleaseConnectDongle";
            // 
            // ulLoginAttemptsReachedTimeout
            // 
            resources.ApplyResources(this.ulLoginAttemptsReachedTimeout, "ulLoginAttemptsReachedTimeout");
            resources.ApplyResources(appearance12, "appearance12");
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            appearance12.ForceApplyResources = "FontData|";
            this.ulLoginAttemptsReachedTimeout.Appearance = appearance12;
            this.ulLoginAttemptsReachedTimeout.Name = "ulLoginAttemptsReachedTimeout";
            // 
            // loginAttemptsReachedTeimer
            // 
            this.loginAttemptsReachedTeimer.Interval = 1000;
            this.loginAttemptsReachedTeimer.Tick += new System.EventHandler(this.loginAttemptsReachedTimer_Tick);
            // 
            // pnlOuter
            // 
            resources.ApplyResources(this.pnlOuter, "pnlOuter");
            this.pnlOuter.ClientArea.Controls.Add(this.pnlInner);
            this.pnlOuter.Name = "pnlOuter";
            // 
            // pnlInner
            // 
            this.pnlInner.ClientArea.Controls.Add(this.loginInfoMessage);
            this.pnlInner.ClientArea.Controls.Add(this.ugServer);
            this.pnlInner.ClientArea.Controls.Add(this.ulTooManyDongleConnected);
            this.pnlInner.ClientArea.Controls.Add(this.utePassword);
            this.pnlInner.ClientArea.Controls.Add(this.ulUsedUserRole);
            this.pnlInner.ClientArea.Controls.Add(this.ulUserRole);
            this.pnlInner.ClientArea.Controls.Add(this.ulPleaseConnectDongle);
            this.pnlInner.ClientArea.Controls.Add(this.ulPassword);
            this.pnlInner.ClientArea.Controls.Add(this.ulLoginAttemptsReachedTimeout);
            this.pnlInner.ClientArea.Controls.Add(this.uceUserRoles);
            this.pnlInner.ClientArea.Controls.Add(this.ubConnectServer);
            resources.ApplyResources(this.pnlInner, "pnlInner");
            this.pnlInner.Name = "pnlInner";
            // 
            // ubDirectIPConnectServer
            // 
            this.ubDirectIPConnectServer.Location = new System.Drawing.Point(300, 34);
            this.ubDirectIPConnectServer.Size = new System.Drawing.Size(220, 23);
            this.ubDirectIPConnectServer.Text = Resources.ButtonDirectConnectTitle;
            this.ubDirectIPConnectServer.Click += new System.EventHandler(this.ubDirectIPConnectServer_Click);
            // 
            // pnlOuterDirectIPConnect
            // 
            this.pnlOuterDirectIPConnect.Location = new System.Drawing.Point(17, 355);
            this.pnlOuterDirectIPConnect.Size = new System.Drawing.Size(560, 70);
            this.pnlOuterDirectIPConnect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlOuterDirectIPConnect.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.pnlOuterDirectIPConnect.Appearance = this.pnlOuter.Appearance;
            this.pnlOuterDirectIPConnect.Parent = this;
            this.pnlOuterDirectIPConnect.Name = "pnlOuterDirectIPConnect";
            this.pnlOuterDirectIPConnect.ClientArea.Controls.Add(this.ulInfoHeaderDirectIPConnect);
            // 
            // pnlInnerDirectIPConnect
            // 
            this.pnlInnerDirectIPConnect.Location = new System.Drawing.Point(0, 0);
            this.pnlInnerDirectIPConnect.Size = new System.Drawing.Size(560, 70);
            this.pnlInnerDirectIPConnect.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlInnerDirectIPConnect.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.pnlInnerDirectIPConnect.Appearance = this.pnlInner.Appearance;
            this.pnlInnerDirectIPConnect.Parent = this.pnlOuterDirectIPConnect.ClientArea;
            this.pnlInnerDirectIPConnect.Name = "pnlInnerDirectIPConnect";
            // 
            // ulUserRoleDirectIPConnect
            // 
            resources.ApplyResources(this.ulUserRoleDirectIPConnect, "ulUserRole");
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.ulUserRoleDirectIPConnect.Appearance = appearance2;
            this.ulUserRoleDirectIPConnect.Location = new System.Drawing.Point(12, 12);
            this.ulUserRoleDirectIPConnect.Name = "ulUserRoleDirectIPConnect";
            // 
            // ulPasswordDirectIPConnect
            // 
            resources.ApplyResources(this.ulPasswordDirectIPConnect, "ulPassword");
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.ulPasswordDirectIPConnect.Appearance = appearance9;
            this.ulPasswordDirectIPConnect.Location = new System.Drawing.Point(12, 35);
            this.ulPasswordDirectIPConnect.Name = "ulPasswordDirectIPConnect";
            // 
            // ulUsedUserRoleDirectIPConnect
            // 
            resources.ApplyResources(this.ulUsedUserRoleDirectIPConnect, "ulUsedUserRole");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.ulUsedUserRoleDirectIPConnect.Appearance = appearance3;
            this.ulUsedUserRoleDirectIPConnect.Location = new System.Drawing.Point(83, 12);
            this.ulUsedUserRoleDirectIPConnect.Name = "ulUsedUserRoleDirectIPConnect";
            // 
            // ulPleaseConnectDongleDirectIPConnect
            // 
            resources.ApplyResources(this.ulPleaseConnectDongleDirectIPConnect, "ulPleaseConnectDongle");
            this.ulPleaseConnectDongleDirectIPConnect.Location = new System.Drawing.Point(83, 12);
            this.ulPleaseConnectDongleDirectIPConnect.Name = "ulPleaseConnectDongleDirectIPConnect";
            // 
            // ulTooManyDongleConnectedDirectIPConnect
            // 
            resources.ApplyResources(this.ulTooManyDongleConnectedDirectIPConnect, "ulTooManyDongleConnected");
            this.ulTooManyDongleConnectedDirectIPConnect.Location = new System.Drawing.Point(83, 12);
            this.ulTooManyDongleConnectedDirectIPConnect.Name = "ulTooManyDongleConnectedDirectIPConnect";
            // 
            // utePasswordDirectIPConnect
            // 
            resources.ApplyResources(this.utePasswordDirectIPConnect, "utePassword");
            this.utePasswordDirectIPConnect.Name = "utePasswordDirectIPConnect";
            this.utePasswordDirectIPConnect.PasswordChar = '*';
            this.utePasswordDirectIPConnect.Location = new System.Drawing.Point(83, 35);
            this.utePasswordDirectIPConnect.ValueChanged += new System.EventHandler(this.utePasswordDirectIPConnect_ValueChanged);
            this.utePasswordDirectIPConnect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.utePasswordDirectIPConnect_KeyPress);
            // 
            // ulStateAdviseDirectIPConnect
            // 
            resources.ApplyResources(this.ulStateAdviseDirectIPConnect, "ulPleaseConnectDongle");
            this.ulStateAdviseDirectIPConnect.Location = new System.Drawing.Point(255, 12);
            this.ulStateAdviseDirectIPConnect.Size = new System.Drawing.Size(450, 106);
            this.ulStateAdviseDirectIPConnect.Text = Resources.DirectConnectInfoInitText;
            this.ulStateAdviseDirectIPConnect.Name = "ulStateAdviseDirectIPConnect";
            this.ulStateAdviseDirectIPConnect.Visible = false;
            this.pnlInnerDirectIPConnect.ClientArea.Controls.Add(this.ulStateAdviseDirectIPConnect);
            this.pnlInnerDirectIPConnect.ClientArea.Controls.Add(this.utePasswordDirectIPConnect);
            this.pnlInnerDirectIPConnect.ClientArea.Controls.Add(this.ulPleaseConnectDongleDirectIPConnect);
            this.pnlInnerDirectIPConnect.ClientArea.Controls.Add(this.ulTooManyDongleConnectedDirectIPConnect);
            this.pnlInnerDirectIPConnect.ClientArea.Controls.Add(this.ulUsedUserRoleDirectIPConnect);
            this.pnlInnerDirectIPConnect.ClientArea.Controls.Add(this.ulPasswordDirectIPConnect);
            this.pnlInnerDirectIPConnect.ClientArea.Controls.Add(this.ulUserRoleDirectIPConnect);
            this.pnlInnerDirectIPConnect.ClientArea.Controls.Add(this.ubDirectIPConnectServer);
            // 
            // ulInfoHeader
            // 
            resources.ApplyResources(this.ulInfoHeader, "ulInfoHeader");
            this.ulInfoHeader.Name = "ulInfoHeader";
            this.ulInfoHeader.StyleSetName = "ContentItemArea";
            this.ulInfoHeader.WrapText = false;
            // 
            // ulInfoHeaderDirectIPConnect
            // 
            resources.ApplyResources(this.ulInfoHeaderDirectIPConnect, "ulInfoHeader");
            this.ulInfoHeaderDirectIPConnect.Text = Resources.DirectConnectTitle;
            this.ulInfoHeaderDirectIPConnect.Location = new System.Drawing.Point(17, 332);
            this.ulInfoHeaderDirectIPConnect.Name = "ulInfoHeaderDirectIPConnect";
            this.ulInfoHeaderDirectIPConnect.StyleSetName = "ContentItemArea";
            this.ulInfoHeaderDirectIPConnect.Parent = this;
            this.ulInfoHeaderDirectIPConnect.WrapText = false;
            // 
            // LocalLoginView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulInfoHeader);
            this.Controls.Add(this.pnlOuter);
            this.Controls.Add(this.ulInfoHeaderDirectIPConnect);
            this.Controls.Add(this.pnlOuterDirectIPConnect);
            this.Name = "LocalLoginView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePasswordDirectIPConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serversBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceUserRoles)).EndInit();
            this.pnlOuter.ClientArea.ResumeLayout(false);
            this.pnlOuter.ResumeLayout(false);
            this.pnlInner.ClientArea.ResumeLayout(false);
            this.pnlInner.ClientArea.PerformLayout();
            this.pnlInner.ResumeLayout(false);
            this.pnlOuterDirectIPConnect.ClientArea.ResumeLayout(false);
            this.pnlOuterDirectIPConnect.ClientArea.PerformLayout();
            this.pnlOuterDirectIPConnect.ResumeLayout(false);
            this.pnlInnerDirectIPConnect.ClientArea.ResumeLayout(false);
            this.pnlInnerDirectIPConnect.ClientArea.PerformLayout();
            this.pnlInnerDirectIPConnect.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ulPassword;
        private Infragistics.Win.Misc.UltraLabel ulUserRole;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePassword;
        /// <summary>
        /// Bound to serversBindingSource; setFilter swaps the source's DataSource to change the
        /// rows shown.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugServer;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceUserRoles;
        private Infragistics.Win.Misc.UltraButton ubConnectServer;
        private System.Windows.Forms.BindingSource serversBindingSource;
        /// <summary>
        /// A Windows Forms timer with a 1000 ms interval, so its ticks run on the UI thread and
        /// update the label directly.
        /// </summary>
        private System.Windows.Forms.Timer loginAttemptsReachedTeimer;
        private Infragistics.Win.Misc.UltraLabel ulLoginAttemptsReachedTimeout;
        private Infragistics.Win.Misc.UltraLabel ulPleaseConnectDongle;
        private Infragistics.Win.Misc.UltraLabel ulUsedUserRole;
        private Infragistics.Win.Misc.UltraLabel ulTooManyDongleConnected;
        private Pridenia.PBS.StartModule.Controls.LoginInfoMessage loginInfoMessage;
        private Infragistics.Win.Misc.UltraPanel pnlOuter;
        private Infragistics.Win.Misc.UltraPanel pnlInner;
        private Infragistics.Win.Misc.UltraLabel ulInfoHeader;
        private Infragistics.Win.Misc.UltraLabel ulSearch;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteSearch;
        private System.Windows.Forms.BindingSource serversBindingSourceFiltered;
        private Infragistics.Win.Misc.UltraPanel pnlOuterDirectIPConnect;
        private Infragistics.Win.Misc.UltraPanel pnlInnerDirectIPConnect;
        private Infragistics.Win.Misc.UltraButton ubDirectIPConnectServer;
        private Infragistics.Win.Misc.UltraLabel ulPasswordDirectIPConnect;
        private Infragistics.Win.Misc.UltraLabel ulUserRoleDirectIPConnect;
        private Infragistics.Win.Misc.UltraLabel ulUsedUserRoleDirectIPConnect;
        private Infragistics.Win.Misc.UltraLabel ulPleaseConnectDongleDirectIPConnect;
        private Infragistics.Win.Misc.UltraLabel ulTooManyDongleConnectedDirectIPConnect;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePasswordDirectIPConnect;
        private Infragistics.Win.Misc.UltraLabel ulStateAdviseDirectIPConnect;
        private Infragistics.Win.Misc.UltraLabel ulInfoHeaderDirectIPConnect;
    }
}
