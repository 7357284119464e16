/*
 * Defines how a column's width is chosen. Only five distinct values exist, and every other name is
 * an alias sharing one of them, so Fill or Star compare equal to Autosize.
 */
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface.Constants;
using Pridenia.PBS.CommonModule.Constants;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;

namespace Pridenia.PBS.CommonModule
{
  public enum ColumnWidthType
  {
    Fixed,
    Autosize,
    AutosizeOnlyCellValues,
    HeaderWidth,
    DoubleHeaderWidth,
    /// <summary>
    /// Aliases have no value of their own, so parsing "Star" yields Autosize.
    /// </summary>
    Auto = Autosize,
    AutoSize = Autosize,
    Fill = Autosize,
    Star = Autosize,
    Long = Autosize,
    Text = Autosize,
    Default = Fixed,
    Percent = Fixed,
    Preferred = Fixed,
    Large = Fixed,
    Medium = Fixed,
    Smart = Fixed,
    Short = AutosizeOnlyCellValues,
    Locked = AutosizeOnlyCellValues,
    Derive = AutosizeOnlyCellValues,
    Small = HeaderWidth,
    MediumText = HeaderWidth,
    Width12Id = Fixed
  }
}
