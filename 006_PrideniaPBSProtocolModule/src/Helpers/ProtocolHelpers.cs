using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Pridenia.PBS.ProtocolModule.Helpers
{
    public static class ReportHelper
    {
        /// <summary>
        /// The report folder beside the program; with language, its subfolder of the UI language.
        /// </summary>
        public static string GetReportPath(bool withLanguage)
        {
            string path = Path.Combine(Application.StartupPath, "Reports");
            return withLanguage ? Path.Combine(path, CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) : path;
        }
    }

    public static class ShowSaveProtocolDialogHelper
    {
        /// <summary>
        /// Asks where the PDF goes; null when cancelled.
        /// </summary>
        public static string Show(string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = fileName;
                dialog.DefaultExt = "pdf";
                dialog.Filter = "PDF (*.pdf)|*.pdf";
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }

    public static class DataSetUtility
    {
        public static void Dump(DataSet dataSet)
        {
            Debug.WriteLine(dataSet.GetXml());
        }
    }
}
