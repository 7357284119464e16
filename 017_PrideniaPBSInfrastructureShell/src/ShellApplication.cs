/*
 * Drives shell startup and shutdown for the composite UI application. RunApp configures log4net,
 * then starts up in release mode. That sets the thread culture from a mapped configuration file,
 * localizes Infragistics, installs a keystroke message filter, shows the splash screen and runs
 * the shell. While the splash screen is up, each assembly load queues a name that advances its
 * progress bar. The shell's first activation closes the splash screen and stops that feed.
 * Exceptions that escape startup or reach the AppDomain's unhandled-exception event are logged as
 * fatal and end the process.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Infrastructure.Library.Localize;
using System.IO;
using Pridenia.PBS.Infrastructure.Library.Help;
using Pridenia.PBS.Infrastructure.Interface.Constants;
using Pridenia.PBS.Infrastructure.Shell.Constants;
using Infragistics.Win;
using System.Configuration;
using System.Threading;
using System.Globalization;
using log4net;
using log4net.Util;
using Pridenia.Professional.PBS.Infrastructure.Shell;

namespace Pridenia.PBS.Infrastructure.Shell
{   
    /// <summary>
    /// log4net pattern converter. The pattern's option text picks what is written, and an option it
    /// does not recognise writes an empty string.
    /// </summary>
    public class SpecialFolderPatternConverter : PatternConverter
    {
        protected override void Convert(TextWriter writer, object state)
        {
            string result = "";
            if (Option == "Version")
            {
                result = Application.ProductVersion;
            }
            else if (Option == "ApplicationName")
            {
                result = Application.ProductName;
            }
            else if (Option == "ApplicationData")
            {
                // Option is "ApplicationData" here, so the case-insensitive parse yields
                // Environment.SpecialFolder.ApplicationData and that folder's path is written.
                result = Environment.GetFolderPath((Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), Option, true));
            }

            //Write the result in the current logging context
            writer.Write(result);
        }
    }

    internal class ShellApplication : SmartClientApplication<WorkItem, ShellForm>
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(ShellApplication));

        /// <summary>
        /// Must run before any logging. The parameterless Configure reads the log4net section of
        /// the application's configuration file.
        /// </summary>
        public static void RunApp()
        {
            // Start logger
            log4net.Config.XmlConfigurator.Configure();

            //Run Application
            RunInReleaseMode();
        }

        /// <summary>
        /// Same steps as release mode, but the splash screen is shown before Infragistics
        /// localization and there is no exception handling.
        /// </summary>
        private static void RunInDebugMode()
        {
            // Set culture
            SetApplicationLanguage();

            // Show splash screen
            ShowSplashScreen();

            // Localize Infragistics
            LocalizeInfragistics.LocalizeInfragisticsElements();

            //install Message filter to intercept application-wide keystrokes
            System.Windows.Forms.Application.AddMessageFilter(new MessageFilter());

            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            // Start Shell
            new ShellApplication().Run();
        }

        private static void RunInReleaseMode()
        {
            // Registered before the try block so that exceptions thrown outside it can still reach
            // HandleException.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(AppDomainUnhandledException);

            // The WinForms default mode is GDI. Setting this property to false means GDI+ will be used by default.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            // Culture is set first because the splash thread copies this thread's culture when it
            // starts.
            try
            {
                // Set culture
                SetApplicationLanguage();

                // Localize Infragistics
                LocalizeInfragistics.LocalizeInfragisticsElements();

                //install Message filter to intercept application-wide keystrokes
                System.Windows.Forms.Application.AddMessageFilter(new MessageFilter());
                
                // Show splash screen after Localizeation! Because Splash Screen show messages translated in their language
                ShowSplashScreen();

                // Start Shell
                new ShellApplication().Run();                
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private static void AppDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; the as-cast then yields null, which
            // HandleException ignores.
            HandleException(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// Null input returns without logging or exiting. Otherwise the exception is logged as
        /// fatal when that level is enabled, and the process ends with exit code 0.
        /// </summary>
        private static void HandleException(Exception ex)
        {
            if (ex == null)
            {
                return;
            }

            // Log exception
            if (_logger.IsFatalEnabled)
            {
                _logger.Fatal("Unhandled Exception!", ex);
            }

            //exit process finally
            Environment.Exit(0);
        }

        /// <summary>
        /// Registers the shell form in the root WorkItem under the key "LayoutParent" and fills the
        /// layout workspace with a new ShellLayoutView. It then hooks the shell's first activation
        /// so that the splash screen closes.
        /// </summary>
        protected override void AfterShellCreated()
        {
            base.AfterShellCreated();

            RootWorkItem.Items.Add(this.Shell, "LayoutParent");
            RootWorkItem.Workspaces[WorkspaceNames.LayoutWorkspace].Show(RootWorkItem.SmartParts.AddNew<ShellLayoutView>());

            this.Shell.Activated += new EventHandler(Shell_Activated);
        }

        private static void ShowSplashScreen()
        {
            SplashScreen.ShowSplashScreen();
            // From here on, every assembly loaded into the AppDomain queues its name for the
            // splash progress bar, until Shell_Activated unsubscribes.
            AppDomain.CurrentDomain.AssemblyLoad += new AssemblyLoadEventHandler(CurrentDomain_AssemblyLoad);
        }

        private void Shell_Activated(object sender, EventArgs e)
        {
            // Unsubscribing first makes this a one-time handler. Removing a freshly created
            // delegate works because delegates compare equal by target and method.
            this.Shell.Activated -= new EventHandler(Shell_Activated);
            Shell.Activate();

            // CloseForm only sets a flag; the splash screen closes on its own thread at its next
            // refresh tick.
            SplashScreen.CloseForm();

            AppDomain.CurrentDomain.AssemblyLoad -= new AssemblyLoadEventHandler(CurrentDomain_AssemblyLoad);
        }

        static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            // Runs on whichever thread loads the assembly. The splash refresh timer drains this
            // queue on the splash thread, under the same lock.
            lock (SplashScreen.AsmLoads)
                SplashScreen.AsmLoads.Enqueue(args.LoadedAssembly.GetName().Name);
        }

        /// <summary>
        /// Shows the Infragistics ink button only when ink input is available.
        /// </summary>
        protected override Infragistics.Win.ShowInkButton ProvideInkSupport
        {
            get
            {
                return ShowInkButton.WhenInkAvailable;
            }
        }

        /// <summary>
        /// Uses the "Language" setting from PBS-Configuration.xml if it names a valid culture.
        /// Otherwise it picks de-DE when the current culture's language is "de", and en-US for
        /// anything else. Any error other than an invalid culture name goes to HandleException,
        /// which ends the process.
        /// </summary>
        private static void SetApplicationLanguage()
        {
            try
            {
                // read the selected language
                ExeConfigurationFileMap configFile = new ExeConfigurationFileMap() { ExeConfigFilename = Path.Combine(System.Windows.Forms.Application.StartupPath, "PBS-Configuration.xml") };
                // The file in the startup folder is opened as an ordinary exe configuration, so
                // its appSettings section supplies the language.
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);

                string language = null;
                CultureInfo culture = null;

                if (config.AppSettings.Settings["Language"] != null)
                {
                    language = config.AppSettings.Settings["Language"].Value;
                }

                // check language
                if (String.Empty != language && language != null)
                {
                    // Reached only for a non-empty setting; a missing or empty one takes the
                    // system-language fallback below.
                    try
                    {
                        // Unknown names throw ArgumentException (CultureNotFoundException derives
                        // from it), and only that case is caught here.
                        culture = new System.Globalization.CultureInfo(language);
                    }
                    catch (ArgumentException)
                    {
                        // not existing language, set language dependent on system language
                        if (SystemLanguage.CultureInfoDe == System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName)
                        {
                            // Example: a system culture of de-AT has TwoLetterISOLanguageName
                            // "de", so de-DE is chosen; fr-FR gives "fr" and falls to en-US.
                            culture = new System.Globalization.CultureInfo(SystemLanguage.CultureInfoDeDe);
                        }
                        else
                        {
                            culture = new System.Globalization.CultureInfo(SystemLanguage.CultureInfoEnUs);
                        }
                        // The culture is not applied yet, so the warning text is looked up in the
                        // thread's previous UI culture.
                        MessageBox.Show(Properties.Resources.WarningInvalidLanguage, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // if language is not existing,
                    // set language dependent on system language

                    if (SystemLanguage.CultureInfoDe == System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName)
                    {
                        culture = new System.Globalization.CultureInfo(SystemLanguage.CultureInfoDeDe);
                    }
                    else
                    {
                        culture = new System.Globalization.CultureInfo(SystemLanguage.CultureInfoEnUs);
                    }
                }

                // set the selected language
                if (culture != null)
                {
                    // Both are set on the calling thread only. The UI culture drives resource
                    // lookup, and the culture drives number and date formatting.
                    Thread.CurrentThread.CurrentUICulture = culture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
    }
}
