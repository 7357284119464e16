/*
 * Acts as the presenter for a local login view: it binds the local server list to the view,
 * refreshes it every three seconds, and re-enables view controls when the core service reports
 * connection or dongle changes. It also runs a blocking sequence that prepares a removable drive
 * for a direct IP connection. The sequence polls once a second for an active Ethernet adapter,
 * derives a neighbouring IPv4 address, then polls for exactly one matching removable drive and
 * writes the address and mask into a text file on it. The calling thread waits on a shared
 * AutoResetEvent that either the polling callbacks or StopIPConnectProgress release. A separate
 * thread then pings the address, and the login methods connect via IP or to a listed server,
 * retrying by recursion when the user agrees to replace an existing client.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI.EventBroker;

using Pridenia.PBS.Core.General;
using Pridenia.PBS.Core.General.Security;
using Pridenia.PBS.StartModule.Properties;
using System.IO;
using System.Threading;
using Pridenia.PBS.StartModule.Controls;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace Pridenia.PBS.StartModule {
    public class LocalLoginViewPresenter : BasePresenter<ILocalLoginView> {

        /// <summary>
        /// Set when a login throws LoginAttemptsReachedException and passed to View.EnableUI; only
        /// LoginWaitTimeOutEnd clears it again.
        /// </summary>
        private bool loginAttemptsReached = false;
        private Core.General.Servers _serverList;

        /// <summary>
        /// Holds the last active non-virtual Ethernet interface found by FindNetworkInterface;
        /// PrepareSDCard reads its unicast addresses after the network wait ends.
        /// </summary>
        NetworkInterface adapter;

        /// <summary>
        /// Windows Forms timer, so ticks run on the UI thread; OnViewReady starts it at 3000 ms and
        /// OnCloseView stops it.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Shared by both polling phases of PrepareSDCard, which replaces it with a new instance
        /// per phase; StopIPConnectProgress closes whichever instance is current.
        /// </summary>
        private System.Timers.Timer waitThreadStoppedTimer = null;
        /// <summary>
        /// Filled by DetectDrives only when exactly one matching drive exists, as the drive root
        /// followed by the configured file name.
        /// </summary>
        private string fileNameServiceTxt = "";

        /// <summary>
        /// PrepareSDCard blocks on this; FindNetworkInterface, DetectDrives or
        /// StopIPConnectProgress set it, and being auto-reset it releases one wait and returns to
        /// unsignalled.
        /// </summary>
        private AutoResetEvent notifyThreadStoppedState = new AutoResetEvent(false);

        /// <summary>
        /// Cleared at the start of PrepareSDCard and set by StopIPConnectProgress; checked after
        /// each wait and by the ping loop, which does not clear it itself.
        /// </summary>
        bool _stopIPConnectProgress = false;

        /// <summary>
        /// Guards driverunning so a timer callback and the direct call in PrepareSDCard never both
        /// enter DetectDrives.
        /// </summary>
        object threadlock = new object();
        bool driverunning = false;

        #region EventHandler Declarations

        /// <summary>
        /// Published globally through the event broker; LoginIP passes the fixed value 80000, Login
        /// passes the server's version number.
        /// </summary>
        [EventPublication("EventTopic://SeriesActivateRequest", PublicationScope.Global)]
        public event EventHandler<EventArgs<int>> SeriesActivateRequest;

        [EventPublication("EventTopic://SeriesDeactivateRequest", PublicationScope.Global)]
        public event EventHandler<EventArgs<int>> SeriesDeactivateRequest;

        [EventPublication("EventTopic://ConnectingToServer", PublicationScope.Global)]
        public event EventHandler<EventArgs> ConnectingToServer;

        [EventPublication("EventTopic://PingCancelled", PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> PingCancelled;

        [EventPublication("EventTopic://PingFailed", PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> PingFailed;

        [EventPublication("EventTopic://PingSuccessful", PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> PingSuccessful;

        [EventPublication("EventTopic://ServiceFileWritten", PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> ServiceFileWritten;

        /// <summary>
        /// Each step of the IP sequence raises this with a step value, message text, title and the
        /// buttons the view should offer.
        /// </summary>
        [EventPublication("EventTopic://NotifyIPProgress", PublicationScope.Global)]
        public event EventHandler<IPProgressEvent> NotifyIPProgress;

        /// <summary>
        /// Not published through the broker and null-checked before raising; the string argument
        /// names the failure case.
        /// </summary>
        public event EventHandler<EventArgs<string>> LoginIPFailed;

        #endregion EventHandler Declarations

        public Core.General.Servers ServerList {
            get { return _serverList; }
            set { _serverList = value; }
        }

        /// <summary>
        /// Subscriptions come first so no state change is missed, and _serverList must be loaded
        /// before the timer starts because each tick calls _serverList.Refresh.
        /// </summary>
        public override void OnViewReady() {
            base.OnViewReady();
            CoreService.ConnectionStateChanged += CoreService_ConnectionStateChanged;
            CoreService.DisconnectedFromServer += CoreService_DisconnectedFromServer;
            CoreService.DongleStateChanged += CoreService_DongleStateChanged;
            _serverList = Core.General.Servers.GetLocalServers();
            Bind();
            // Initial view state uses the core service's last known dongle state, later updated by
            // CoreService_DongleStateChanged.
            UpdateUI(CoreService.LastDongleStateChange, CoreService.CurrentRole);
            _timer.Tick += new EventHandler(_timer_Tick);
            _timer.Interval = 3000;
            _timer.Start();
        }

        /// <summary>
        /// Forwards the new dongle state together with the role current at that moment.
        /// </summary>
        void CoreService_DongleStateChanged(object sender, Core.General.GDVDongleStateChangedEventArgs e) {
            UpdateUI(e.State, CoreService.CurrentRole);
        }

        void _timer_Tick(object sender, System.EventArgs e) {
            RefreshList();
        }

        /// <summary>
        /// Connection and disconnection both just re-evaluate which controls are enabled.
        /// </summary>
        private void CoreService_ConnectionStateChanged(object sender, EventArgs e) {
            EnableUI();
        }

        private void CoreService_DisconnectedFromServer(object sender, Pridenia.PBS.Infrastructure.Interface.EventArgs<bool, bool> e) {
            EnableUI();
        }

        /// <summary>
        /// Stops the refresh timer first so no tick rebinds the list after the view is closed.
        /// </summary>
        public void OnCloseView() {
            _timer.Stop();
            CloseView();
        }

        /// <summary>
        /// Binding errors are logged instead of rethrown, so a failing refresh on a timer tick does
        /// not escape the tick handler.
        /// </summary>
        private void Bind() {
            try {
                View.Bind(ServerList);
            } catch (System.Exception e) {
                Logging.LogError(Properties.LoggingStrings.HomeModuleDatabindingFailed, e, typeof(LocalLoginViewPresenter));
            }
        }

        /// <summary>
        /// The last argument is true only when the last reported dongle state is NoDongle.
        /// </summary>
        internal void EnableUI() {
            View.EnableUI(CoreService.IsLocalServerConnected, CoreService.IsGfzConnected, CoreService.IsLocalServerConnectedViaIP,
                          loginAttemptsReached, CoreService.LastDongleStateChange == GDVDongleState.NoDongle);
        }

        private void UpdateUI(GDVDongleState state, UserRole role) {
            View.UpdateUI(state, role);
        }

        /// <summary>
        /// Reloads the server data in place and rebinds the same list instance to the view.
        /// </summary>
        internal void RefreshList() {
            _serverList.Refresh();
            Bind();
        }


        /*******************************************************************************************
         * Sequencetasks for Ipconnect
         *******************************************************************************************/

        /// <summary>
        /// Vorbereitung der SD-Card für IP-Verbindung
        /// Versucht IP-Ranges zu ermitteln
        /// Schreibt IP-config auf SDCard
        /// </summary>
        public void PrepareSDCard()
        {
            // Clears a stop request from an earlier run so it does not end this one immediately.
            _stopIPConnectProgress = false;

            // Counts non-virtual Ethernet interfaces whatever their operational status; the active
            // check happens later in FindNetworkInterface.
            int counter = 0;
         
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                /// nur ethernet ohne virtual
                if (!ni.Description.ToUpper().Contains("VIRTUAL") && ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                {
                    counter++;
                }
            }

            /// Error no ethernet
            if (counter == 0)
            {
                // With no Ethernet hardware at all the sequence ends at once, offering only OK.
                this.NotifyIPProgress(this, new IPProgressEvent(ProgressEventStep.detectingNetwork, 
                    Resources.NoEthernetMessage, Resources.NoEthernetTitle, System.Windows.Forms.MessageBoxButtons.OK));

                // Every exit of this method raises ServiceFileWritten; an empty string means the
                // file was not written, and only the success path passes the address.
                ServiceFileWritten(WorkItem, new EventArgs<string>(""));
                return;
            }

            //network - find interface
            waitThreadStoppedTimer = new System.Timers.Timer(1000);
            // Repeats every second until FindNetworkInterface finds an adapter, detaches its
            // handler and closes the timer.
            waitThreadStoppedTimer.AutoReset = true;
            waitThreadStoppedTimer.Elapsed += new System.Timers.ElapsedEventHandler(waitThreadStoppedTimerNetwork_Elapsed);

            // Clears any signal left from an earlier Set that had no waiter, otherwise WaitOne
            // would return before any search ran.
            notifyThreadStoppedState.Reset();

            waitThreadStoppedTimer.Start();

            // Blocks the calling thread; the first network search happens only after the first
            // full second, since nothing calls FindNetworkInterface directly here.
            notifyThreadStoppedState.WaitOne();

            waitThreadStoppedTimer.Close();

            // Then continue: 

            if (_stopIPConnectProgress)
            {
                // A stop request ends the sequence before adapter is read.
                ServiceFileWritten(WorkItem, new EventArgs<string>(""));
                return;
            }


            // Fallbacks used when the adapter reports no IPv4 unicast address.
            IPAddress ipLocalIP = IPAddress.Parse("127.0.0.1");
            IPAddress ipLocalMask =  IPAddress.Parse("255.255.255.0");

            // try to get offset from pc current IP 
            foreach (UnicastIPAddressInformation ip in adapter.GetIPProperties().UnicastAddresses)
            {
                // Only IPv4 addresses count; if the adapter has several, the last one in the list
                // decides both values.
                if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                {
                    string[] s = ip.Address.ToString().Split('.');
                    int i = Convert.ToInt16(s[s.Length - 1]);
                    if (i < 255)
                    {
                        i++;
                    }
                    else
                    {
                        i--;
                    }

                    s[s.Length - 1] = i.ToString();

                    ipLocalIP = IPAddress.Parse(string.Join(".", s));
                    // The mask is copied unchanged from the same adapter address.
                    ipLocalMask = IPAddress.Parse(ip.IPv4Mask.ToString());

                    
                }
            }

            // finde SD-Card

            this.NotifyIPProgress(this, new IPProgressEvent(ProgressEventStep.detectingSDCard, "", "", System.Windows.Forms.MessageBoxButtons.OKCancel));

            // Second phase uses the same timer-and-event pattern, this time polling for the drive.
            waitThreadStoppedTimer = new System.Timers.Timer(1000);
            waitThreadStoppedTimer.AutoReset = true;
            waitThreadStoppedTimer.Elapsed += new System.Timers.ElapsedEventHandler(waitThreadStoppedTimerDrive_Elapsed);

            // Reset must come before the direct call below, because that call may already set the
            // event when the drive is found at once.
            notifyThreadStoppedState.Reset();

            waitThreadStoppedTimer.Start();

            // Runs the first drive check immediately instead of after one second; if it succeeds,
            // the event stays signalled and WaitOne returns at once.
            runDriveDetectionSecured();

            notifyThreadStoppedState.WaitOne();

            waitThreadStoppedTimer.Close();

            // Then continue:

            if (_stopIPConnectProgress)
            {
                ServiceFileWritten(WorkItem, new EventArgs<string>(""));
                return;
            }

            // write service.txt
            // # IP-Adresse
            // IP {IP}
            // # Subnetzmaske
            // Subnet {Subnet}

            string[] outtext = new string[4];
            outtext[0] = "# IP-Adresse";
            outtext[1] = "IP " + ipLocalIP.ToString();
            outtext[2] = "# Subnetzmaske";
            outtext[3] = "Subnet " + ipLocalMask.ToString();


            this.NotifyIPProgress(this, new IPProgressEvent(ProgressEventStep.writingSettingsToSD, "", "", System.Windows.Forms.MessageBoxButtons.OKCancel));

            try
            {
                // WriteAllLines replaces any existing file of that name.
                File.WriteAllLines(this.fileNameServiceTxt, outtext);

            }
            catch (Exception ex)
            {
                // A write failure shows the exception text with only OK offered and ends the
                // sequence like a cancel.
                this.NotifyIPProgress(this, new IPProgressEvent(ProgressEventStep.writingSettingsToSD, ex.Message, Resources.ErrorWriteSDCard, System.Windows.Forms.MessageBoxButtons.OK));

                ServiceFileWritten(WorkItem, new EventArgs<string>(""));
                return;
            }

            // On success the derived address is passed on to subscribers.
            ServiceFileWritten(WorkItem, new EventArgs<string>(ipLocalIP.ToString()));



        }

        private void waitThreadStoppedTimerDrive_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            runDriveDetectionSecured();
        }

        /// <summary>
        /// Check-and-set under the lock lets only one caller run the detection; a concurrent caller
        /// returns without checking drives.
        /// </summary>
        private void runDriveDetectionSecured()
        {
            lock (threadlock)
            {
                if (driverunning)
                {
                    //Already running 
                    return;
                }
                driverunning = true;
                //run active
            }
            DetectDrives();

            driverunning = false;

        }

        /// <summary>
        /// Has three outcomes: several matches or none raise a message and keep polling, and
        /// exactly one match records the file path and releases the waiting PrepareSDCard.
        /// </summary>
        private void DetectDrives()
        {
            DriveInfo[] allDrives = DriveInfo.GetDrives();

            List<DriveInfo> possiblePrideniaSD = null;

            possiblePrideniaSD = isUniquePrideniaConfigurationDrive(allDrives);

            if (possiblePrideniaSD.Count > 1)
            {

                String msgText = Resources.MultipleDrivesFoundInfo;
                foreach (DriveInfo gsd in possiblePrideniaSD)
                {
                    // Appends one line per matching drive name so the message lists every
                    // candidate.
                    msgText += String.Format(Resources.MultipleDrivesPrideniaSDFoundAtDrive, gsd.Name);
                }
                msgText += Resources.MultipleDrivesAdvice;

                this.NotifyIPProgress(this, new IPProgressEvent(ProgressEventStep.detectingSDCard, msgText, Resources.MultipleDrivesFoundTitle, System.Windows.Forms.MessageBoxButtons.OKCancel));


                // Stop then Start restarts the one-second interval, so the next check comes a full
                // second after the message is raised; the message repeats on each failed check.
                waitThreadStoppedTimer.Stop();
                waitThreadStoppedTimer.Start();

            }
            else if (possiblePrideniaSD.Count == 0)
            {
                this.NotifyIPProgress(this, new IPProgressEvent(ProgressEventStep.detectingSDCard, Resources.NoPrideniaSDFoundMessage, Resources.NoPrideniaSDFoundTitle, System.Windows.Forms.MessageBoxButtons.OKCancel));

                waitThreadStoppedTimer.Stop();
                waitThreadStoppedTimer.Start();
            }
            else
            {

                // Drive names already end with a separator, e.g. "E:\", so the file lands in the
                // drive root.
                fileNameServiceTxt = string.Format("{0}{1}",possiblePrideniaSD[0].Name ,Resources.DirectConnectionFileName);

                // Unsubscribe from the delegate:
                waitThreadStoppedTimer.Elapsed -= new System.Timers.ElapsedEventHandler(waitThreadStoppedTimerDrive_Elapsed);
                // Detaching before Close keeps any pending tick from running the detection again
                // after the match.
                waitThreadStoppedTimer.Close();
                // Signal that our method is done:
                // Now the notified WaitOne() above will get set and continue:
                notifyThreadStoppedState.Set();

            }
        }

        /// <summary>
        /// Gets the Ethernet interface
        /// once found signal event
        /// otherwise keep it running
        /// </summary>
        private void waitThreadStoppedTimerNetwork_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Each tick without an active adapter raises the no-active-Ethernet message again.
            FindNetworkInterface();
         
        }

        /// <summary>
        /// Gets the Ethernet interface
        /// </summary>
        private void FindNetworkInterface()
        {
            // Reset before the scan so a result from an earlier tick cannot count; if several
            // interfaces match, the last one enumerated is kept.
            adapter = null;

            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                /// nur ethernet ohne virtual
                if (!ni.Description.ToUpper().Contains("VIRTUAL") && ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet 
                    && ni.OperationalStatus != OperationalStatus.Down)
                {
                    adapter = ni;
                }
            }

            // wenns nichts gibt, muss ich auch nichts machen
            if (adapter == null)
            {
                // The timer keeps running, so the search repeats until an adapter comes up or the
                // user stops the sequence.
                this.NotifyIPProgress(this, new IPProgressEvent(ProgressEventStep.detectingNetwork, 
                    Resources.NoEthernetActiveMessage, Resources.NoEthernetActiveTitle, System.Windows.Forms.MessageBoxButtons.OKCancel));

                
                return;
            }

            // Unsubscribe from the delegate:
            waitThreadStoppedTimer.Elapsed -= new System.Timers.ElapsedEventHandler(waitThreadStoppedTimerNetwork_Elapsed);
            // Detach and close before signalling so no further tick runs once PrepareSDCard
            // continues.
            waitThreadStoppedTimer.Close();
            // Signal that our method is done:
            // Now the notified WaitOne() above will get set and continue:
            notifyThreadStoppedState.Set();
        }



        /// <summary>
        /// Go trough all drives and check for a Pridenia Configuration
        /// </summary>
        private static List<DriveInfo> isUniquePrideniaConfigurationDrive(DriveInfo[] allDrives)
        {
            // Returns every matching drive, not only a unique one; DetectDrives decides by the
            // count.
            List<DriveInfo> foundDrives = new List<DriveInfo>();

            foundDrives.Clear();

            foreach (DriveInfo di in allDrives)
            {
                if (di.DriveType == DriveType.Removable)
                {
                    // The IsReady test comes first, so the short-circuit skips the folder checks
                    // on removable drives without media.
                    if (di.IsReady == true && driveContainsValidPrideniaConfiguration(di))
                        foundDrives.Add(di);
                }
            }

            return foundDrives;
        }


        /// <summary>
        /// Checks if current drive contains a Pridenia configuration.
        /// It can only be assumed that there should be a valid Pridenia SD Card mounted.
        /// </summary>
        static bool driveContainsValidPrideniaConfiguration(DriveInfo currentDrive)
        {
            bool result = false;

            // A drive matches only when both the configuration and software folders exist in its
            // root, e.g. "E:\configuration" and "E:\software".
            result = (Directory.Exists(currentDrive.Name + @"configuration")
                    && Directory.Exists(currentDrive.Name + @"software")); 

            return result;
        }


        #region IP connect

        /// <summary>
        /// Sets the flag, closes the current polling timer and releases the waiting PrepareSDCard,
        /// which then reports an empty ServiceFileWritten; the ping loop also ends at its next
        /// check.
        /// </summary>
        public void StopIPConnectProgress()
        {
            _stopIPConnectProgress = true;

            waitThreadStoppedTimer.Close();

            notifyThreadStoppedState.Set();

        }



        /// <summary>
        /// Pingtest für IP in separatem Thread
        /// </summary>
        public void PingIP(string ipAdresse)
        {
            // Reports the searching step, then returns at once while the ping runs on its own
            // thread.
            this.NotifyIPProgress(this, new IPProgressEvent(ProgressEventStep.searchingServer,
                "", "", System.Windows.Forms.MessageBoxButtons.OKCancel));


            // Start and run
            Thread fThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(PingIPThread));
            fThread.Start(ipAdresse);

        }

        /// <summary>
        /// Thread für Pingtest zu IP
        /// als Auswertung Event zur UI
        /// </summary>
        private void PingIPThread(object data)
        {
            // Pings until a reply succeeds or a stop is requested; each Send waits up to 1000 ms
            // and a failed reply loops again straight away.
            var IPaddress = (string)data;

            while (!_stopIPConnectProgress)
            {

                Ping pingSender = new Ping();
                // Now send the echo packet with the timeout of 1 sec
                PingReply reply = pingSender.Send(IPaddress, 1000);

                // On success the view is moved to the connecting step before subscribers learn the
                // address answered.
                if (reply.Status == IPStatus.Success)
                {
                    this.NotifyIPProgress(this, new IPProgressEvent(ProgressEventStep.connectingToServer, "", "", System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore));
                    PingSuccessful(WorkItem, new EventArgs<string>(IPaddress));
                    return;
                }
                else if (_stopIPConnectProgress)
                {
                    // Reached when a stop arrived during an unsuccessful ping.
                    PingCancelled(WorkItem, new EventArgs<string>(IPaddress));
                    return;
                }

            }

            // Reached only when the loop condition sees the stop flag, for example when it was
            // already set on entry.
            PingFailed(WorkItem, new EventArgs<string>(IPaddress));
            return;



        }

        #endregion IP Connect



        #region LoginActions

        /// <summary>
        /// An existing local or offline session must be closed first; if Disconnect fails the login
        /// is dropped without any message.
        /// </summary>
        internal void LoginIP(UserRole userRole, string password, string ipAdresse, bool replaceExistingUser) {
            if (CoreService.IsLocalServerConnected || CoreService.IsOfflineMode) {
                if (!CoreService.Disconnect()) {
                    return;
                } else {
                    SeriesDeactivateRequest(WorkItem, new EventArgs<int>(80000));
                }
            }
            try
            {
                // A false result shows a generic failure message; failures reported by exceptions
                // are handled case by case below.
                if (CoreService.ConnectToServerViaIP(new LorrobexIdentity(password, userRole), ipAdresse, replaceExistingUser)) {
                    SeriesActivateRequest(WorkItem, new EventArgs<int>(80000));
                    ConnectingToServer(WorkItem, EventArgs.Empty);
                } else {
                    View.showMessage(Pridenia.PBS.StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedText, Pridenia.PBS.StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle,MessageBoxButtonsEx.OK, Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Error);
                }
            }
            catch (LoginIPCancelledException)
            {
                // A cancelled IP connect only re-enables the controls and shows no message.
                EnableUI();

            }
            catch (LoginAttemptsReachedException ex1)
            {
                // Setting the flag before EnableUI lets the view lock the login until
                // LoginWaitTimeOutEnd runs.
                loginAttemptsReached = true;

                EnableUI();
                View.showMessage(Pridenia.PBS.StartModule.Properties.Resources.LoginAttemptsReachedMsg,
                    Pridenia.PBS.StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, MessageBoxButtonsEx.OK,
                    Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Warning);
             
                if (LoginIPFailed != null)
                    LoginIPFailed(this, new EventArgs<string>("LoginAttemptsReachedException"));

            }
            catch (LowerOrEqualClientConnectedException ex2)
            {
                if (View.showMessage(ex2.Message, Pridenia.PBS.StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, MessageBoxButtonsEx.YesNo, MessageBoxIconEx.Question) == DialogResultEx.Yes)
                {
                    // Retries with replaceExistingUser set; the retry runs the whole method again,
                    // including the disconnect check.
                    LoginIP(userRole, password, ipAdresse, true);
                }
                else
                {
                    if (LoginIPFailed != null)
                        LoginIPFailed(this, new EventArgs<string>("LowerOrEqualClientConnectedException"));
                }
            }
            catch (Exception e)
            {
                View.showMessage(e.Message, Pridenia.PBS.StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, MessageBoxButtonsEx.OK, Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Error);
                if (LoginIPFailed != null)
                    LoginIPFailed(this, new EventArgs<string>("LoginIPFailed"));
            }
        }


        /// <summary>
        /// Same flow as LoginIP for a listed server, but it marks the server as connected on
        /// success, uses View.Show and raises no LoginIPFailed.
        /// </summary>
        internal void Login(UserRole userRole, string password, Pridenia.PBS.Core.General.Server server, bool replaceExistingUser) {
            if (CoreService.IsLocalServerConnected || CoreService.IsOfflineMode) {
                if (!CoreService.Disconnect()) {
                    return;
                } else {
                    SeriesDeactivateRequest(WorkItem, new EventArgs<int>(server.ServerVersionNumber));
                }
            }
            try {
                if (CoreService.ConnectToLocalServer(new LorrobexIdentity(password, userRole), server, replaceExistingUser)) {
                    SeriesActivateRequest(WorkItem, new EventArgs<int>(server.ServerVersionNumber));
                    ConnectingToServer(WorkItem, EventArgs.Empty);
                    server.IsConnectedWithThisServer = true;
                } else {
                    View.Show(Pridenia.PBS.StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedText, 
                        Pridenia.PBS.StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, 
                        MessageBoxButtonsEx.OK, 
                        Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Error);
                }
                return;
            } catch (LoginAttemptsReachedException) {
                loginAttemptsReached = true;
                EnableUI();
                View.Show(Pridenia.PBS.StartModule.Properties.Resources.LoginAttemptsReachedMsg, 
                    Pridenia.PBS.StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, 
                    MessageBoxButtonsEx.OK, 
                    Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Warning);
            } catch (LowerOrEqualClientConnectedException ex) {
                if (View.Show(ex.Message, Pridenia.PBS.StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, MessageBoxButtonsEx.YesNo, MessageBoxIconEx.Question) == DialogResultEx.Yes) {
                    // Declining the replace prompt ends the login with no further action.
                    Login(userRole, password, server, true);
                }
            } catch (Exception e) {
                View.Show(e.Message, Pridenia.PBS.StartModule.Properties.Resources.HomeModuleLoginViewLogInFailedTitle, MessageBoxButtonsEx.OK, Pridenia.PBS.Infrastructure.Interface.Services.MessageBoxIconEx.Error);
            }
        }
        #endregion



        #region Methods 

        public void CancelIPConnect()
        {
            // Delegates cancellation of a running IP connect to the core service.
            CoreService.CancelIPConnect();
        }


        /// <summary>
        /// Called when the login lockout ends; it is the only place loginAttemptsReached is
        /// cleared.
        /// </summary>
        internal void LoginWaitTimeOutEnd() {
            loginAttemptsReached = false;
            EnableUI();
        }

        #endregion Methods 

    }
}
