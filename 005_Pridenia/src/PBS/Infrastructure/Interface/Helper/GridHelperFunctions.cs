/*
 * Builds Infragistics ValueList and ValueListItem objects for grid cells, with one list factory
 * per display style and items that can optionally carry an image.
 */
using System.Drawing;
using Infragistics.Win;

namespace Pridenia.PBS.Infrastructure.Interface.Helper
{
    public class GridHelperFunctions
    {
        /// <summary>
        /// The three list factories differ only in DisplayStyle: text and picture, picture only, or
        /// text only. The key is set so the list can be found by key later.
        /// </summary>
        public static ValueList GetPictureValueList(int id, string key)
        {
            var returnValue = new ValueList(id) { DisplayStyle = ValueListDisplayStyle.DisplayTextAndPicture };
            returnValue.Key = key;
            return returnValue;
        }
        
        public static ValueList GetPictureOnlyValueList(int id, string key)
        {
            var returnValue = new ValueList(id) { DisplayStyle = ValueListDisplayStyle.Picture };
            returnValue.Key = key;
            return returnValue;
        }


        public static ValueList GetTextValueList(int id, string key)
        {
            var returnValue = new ValueList(id) { DisplayStyle = ValueListDisplayStyle.DisplayText };
            returnValue.Key = key;
            return returnValue;
        }

        /// <summary>
        /// Creates the item through GetValueListItem, then attaches a new Appearance holding the
        /// image. The image shows only when the list's style includes pictures.
        /// </summary>
        public static ValueListItem GetValueListItemWithImage(object dataValue, Image image, string displayText)
        {
            var appearance = new Appearance();
            appearance.Image = image;

            ValueListItem returnValue = GetValueListItem(dataValue, displayText);
            returnValue.Appearance = appearance;
            return returnValue;
        }

        public static ValueListItem GetValueListItem(object dataValue, string displayText)
        {
            return new ValueListItem(dataValue) { DisplayText = displayText };
        }
    }
}
