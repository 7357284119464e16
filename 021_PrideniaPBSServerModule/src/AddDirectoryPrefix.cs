/*
 * Marks directory rows in a grid bound to DirEntry objects. After the grid builds the children of
 * a text element, a cell in the "Name" column whose row is a directory gets ">>" prepended to its
 * displayed text.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.ServerModule
{
  internal class AddDirectoryPrefix : IUIElementCreationFilter
    {
    public void AfterCreateChildElements(UIElement parent)
    {
      if ( parent as TextUIElement != null)
      {
        UltraGridColumn gridColumn = parent.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;

        if (gridColumn == null)
        {
          return;
        }

        if (gridColumn.Key == "Name")
        {
          UltraGridRow gridRow = parent.GetContext(typeof(UltraGridRow)) as UltraGridRow;

          if (gridRow != null)
          {
            // Rows must be bound to DirEntry objects, since any other list object makes this cast
            // throw.
            DirEntry dirEntry = (DirEntry)gridRow.ListObject;
            if (dirEntry.IsDir)
            {
              TextUIElement textElement =
                parent as TextUIElement;
              textElement.Text = ">>" + textElement.Text;
            }
          }
        }
      }
    }

    /// <summary>
    /// Returning false lets the grid create the child elements as usual, so only the post-creation
    /// hook changes anything.
    /// </summary>
    public bool BeforeCreateChildElements(UIElement parent)
    {
      return false;
    }
  }
}
