/*
 * Converts the layout of Infragistics grids and the position of split-container splitters to and
 * from XmlDocument objects so they can be kept as settings. Grid layouts pass through a
 * MemoryStream using the grid's own XML save and load, limited to the given property categories. A
 * splitter position is stored as a small serializable struct holding the distance and the full
 * length along the splitter's axis. On load, that position is rescaled to the splitter's current
 * size according to which panel is fixed.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace Pridenia.PBS.Infrastructure.Interface.AppUtils
{
    public class LoadStoreUISetting
    {
        public static PropertyCategories DefaultSavePropertyCategories;

        public static void LoadGridSetting(Infragistics.Win.UltraWinGrid.UltraGrid grid, XmlDocument setting, PropertyCategories propertyCategories)
        {
            if (setting != null)
            {
                // The document is written into a stream and rewound to the start, because
                // LoadFromXml reads from the stream's current position.
                MemoryStream ms = new MemoryStream();
                setting.Save(ms);
                ms.Seek(0, SeekOrigin.Begin);

                try
                {
                    // Any exception while applying the layout is caught and only written to the
                    // console, so the grid keeps whatever layout it had.
                    grid.DisplayLayout.LoadFromXml(ms, propertyCategories);
                }
                catch (Exception ex)
                {
                    #region Suppress FxCop
                    Console.WriteLine(ex.Message);
                    #endregion
                }
            }
        }

        public static XmlDocument StoreGridSetting(Infragistics.Win.UltraWinGrid.UltraGrid grid, PropertyCategories propertyCategories)
        {
            MemoryStream ms = new MemoryStream();
            grid.DisplayLayout.SaveAsXml(ms, propertyCategories);
            ms.Seek(0, SeekOrigin.Begin);
            XmlDocument setting = new XmlDocument();
            setting.Load(ms);
            return setting;
        }

        [Serializable]
        public struct SplitterSettings
        {
            public int FullDistance;
            public int SplitterDistance;
        }
        
        /// <summary>
        /// Returns false only when no setting is given; otherwise the position is applied and true
        /// is returned.
        /// </summary>
        public static bool LoadSplitterSetting(SplitContainer splitter, XmlDocument setting)
        {
            bool retVal = true;
            if (setting != null)
            {
                SplitterSettings spSettings = new SplitterSettings();
                spSettings = GenericXmlSerialization.Deserialize<SplitterSettings>(setting, spSettings);
                int fullDistance = (splitter.Orientation == Orientation.Horizontal) ? splitter.Size.Height : splitter.Size.Width;
                // Fixed Panel1 keeps the saved distance. Fixed Panel2 keeps the size of the second
                // panel: saved 300 of 400 leaves 100, so a new length of 500 gives 400. With no
                // fixed panel the position scales, giving 300/400*500 = 375.
                int distance = (splitter.FixedPanel == FixedPanel.Panel1) ? spSettings.SplitterDistance : (splitter.FixedPanel == FixedPanel.Panel2) ? fullDistance - (spSettings.FullDistance - spSettings.SplitterDistance) : (int)Math.Round((float)spSettings.SplitterDistance / (float)spSettings.FullDistance * fullDistance, 0);
                splitter.SplitterDistance = distance;
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        public static XmlDocument StoreSplitterSetting(SplitContainer splitter)
        {
            SplitterSettings spSettings = new SplitterSettings();
            // The length is measured along the direction the splitter moves: the height for a
            // horizontal splitter, the width otherwise.
            spSettings.FullDistance = (splitter.Orientation == Orientation.Horizontal) ? splitter.Size.Height : splitter.Size.Width;
            spSettings.SplitterDistance = splitter.SplitterDistance;

            return GenericXmlSerialization.Serialize<SplitterSettings>(spSettings);
        }
    }
}
