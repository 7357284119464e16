/*
 * Describes one extra row drawn below the separator of a special tool tip: an icon, a text and an
 * optional callback that decides each time whether the row appears.
 */
namespace Pridenia.PBS.Infrastructure.Interface.SpecialControls
{
    using System.Drawing;
    using Pridenia.PBS.Infrastructure.Interface.Properties;


    public class AdditionalInfo
    {
        public Bitmap Icon { get; set; }

        public string Text { get; set; }

        public ShowDelegate ShowDelegate { get; set; }


        internal bool IsShown
        {
            get
            {
                // With no callback the row always counts as shown. Otherwise the callback runs on
                // every read, so its answer can change between showings.
                return (ShowDelegate == null) || ShowDelegate();
            }
        }


        public AdditionalInfo() : this(string.Empty, null)
        {
            
        }

        public AdditionalInfo(string text, ShowDelegate showDelegate)
        {
            // Every new row gets the same default resource icon; set Icon afterwards to use
            // another one.
            Icon = Resources._091005_Achtung_16t;
            Text = text;
            ShowDelegate = showDelegate;
        }
    }
}
