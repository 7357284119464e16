/*
 * Supplies the application's colours, each read by key from an XML configuration file in the
 * garvotor folder and returned as a Color, as an Infragistics Appearance or as the raw string.
 * Every method shares one lazily opened Configuration, so the file is read on first use and never
 * reloaded afterwards. Several methods read the same key, such as LorrobexRed for both voltage and
 * rotation errors, so changing that one value recolours all of them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Configuration;
using Infragistics.Win;

namespace Pridenia.PBS.Infrastructure.Interface.AppUtils
{
    /// <summary>
    /// Reads the colour scheme from garvotor\Colors.xml under the application start-up folder. Each
    /// colour is an appSettings value parsed by ColorTranslator.FromHtml, e.g. "#FF0000" or "Red".
    /// </summary>
    public class Colors
    {
        /// <summary>
        /// Cached result of the first ColorsConfig access; stays null until a colour is first
        /// requested.
        /// </summary>
        private static Configuration _colorsConfig;

        private static Configuration ColorsConfig
        {
            get
            {
                // Opening waits until first use, so a missing or broken Colors.xml only shows up
                // when the first colour is asked for.
                if (_colorsConfig == null)
                {
                    ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
                    configMap.ExeConfigFilename = Path.Combine(System.Windows.Forms.Application.StartupPath, @"garvotor\Colors.xml");
                    // A mapped file that does not exist still yields a Configuration with empty
                    // appSettings. Each Settings[key] lookup then returns null, and reading .Value
                    // throws NullReferenceException.
                    _colorsConfig = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
                }
                return _colorsConfig;
            }
        }

        public static Appearance VoltageError()
        {
            Appearance app = new Appearance();
            app.BackColor = ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["LorrobexRed"].Value);
            return app;
        }

        public static Appearance VoltageOk()
        {
            Appearance app = new Appearance();
            app.BackColor = ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["VoltageOkBackColor"].Value);
            return app;
        }

        public static Appearance RotationError()
        {
            Appearance app = new Appearance();
            app.BackColor = ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["LorrobexRed"].Value);
            return app;
        }

        /// <summary>
        /// Returns the stored text unparsed, for callers that need the HTML form rather than a
        /// Color.
        /// </summary>
        public static String LorrobexGreenString()
        {
            return ColorsConfig.AppSettings.Settings["LorrobexGreen"].Value;
        }

        public static String LorrobexRedString()
        {
            return ColorsConfig.AppSettings.Settings["LorrobexRed"].Value;
        }

        public static Color LorrobexGreen()
        {
            return ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["LorrobexGreen"].Value);
        }

        public static Color LorrobexRed()
        {
            return ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["LorrobexRed"].Value);
        }

        public static Color LorrobexMouseOverBlue()
        {
            return ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["LorrobexMouseOverBlue"].Value);
        }

        public static Color RotationOkColor()
        {
            return ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["LorrobexGreen"].Value);
        }

        public static Color RotationErrorBackColor()
        {
            return ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["LorrobexRed"].Value);
        }
        /// <summary>
        /// Fixed value that is not read from the file, so Colors.xml has no effect on it.
        /// </summary>
        public static Color InheritActiveForeColor()
        {
            return Color.Gray;
        }

        /// <summary>
        /// Changes the caller's appearance in place and returns that same instance, so the header
        /// keeps the new colours after the call. Both normal and active headers take their
        /// foreground from the green key.
        /// </summary>
        public static AppearanceBase NormalHeaderColor(AppearanceBase app)
        {
            app.BackColor = ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["NormalHeaderBackColor"].Value);
            app.ForeColor = ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["LorrobexGreen"].Value);
            return app;
        }

        public static AppearanceBase ActiveHeaderColor(AppearanceBase app)
        {
            app.BackColor = ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["ActiveHeaderBackColor"].Value);
            app.ForeColor = ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["LorrobexGreen"].Value);
            return app;
        }

        /// <summary>
        /// Only ForeColor is set, and the normal and error variants differ only in which key they
        /// read.
        /// </summary>
        public static Appearance NormalFeedbackErrorCell()
        {
            Appearance app = new Appearance();
            app.ForeColor = ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["LorrobexGreen"].Value);
            return app;
        }

        public static Appearance ErrorFeedbackErrorCell()
        {
            Appearance app = new Appearance();
            app.ForeColor = ColorTranslator.FromHtml(ColorsConfig.AppSettings.Settings["LorrobexRed"].Value);
            return app;
        }

    }
}
