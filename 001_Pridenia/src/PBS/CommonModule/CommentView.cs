/*
 * Smart part for entering a one-line comment of up to 300 characters, which the caller reads
 * through CommentText; the Save and Cancel buttons carry the OK and Cancel dialog results. The
 * text is cleared on every load before the presenter is told the view is ready. Line breaks are
 * kept out by swallowing the Return key and by joining any multi-line text, such as pasted text,
 * into one line.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public partial class CommentView : BaseView, ICommentView
    {
        private CommentViewPresenter _presenter;


        #region Konstruktor

		public CommentView()
		{
			InitializeComponent();
		}

        #endregion Konstruktor

        public string CommentText
        {
            get { return uteComment.Text; }
        }

        #region Methoden

        protected override void OnLoad(EventArgs e)
        {
            uteComment.Text = string.Empty;
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #endregion Methoden

        #region Event Handler

        private void uteComment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
            }
        }

        private void uteComment_TextChanged(object sender, EventArgs e)
        {
            // Assumes the editor is an EditorWithText; its inner TextBox exposes the text split
            // into lines.
            TextBox txtBox = ((EditorWithText)uteComment.Editor).TextBox;

            // Example: pasted "first\r\nsecond" gives Lines ["first", "second"] and becomes "first
            // second"; setting Text raises TextChanged again, but the text is then a single line
            // so the joining stops. An empty line between two lines yields two spaces.
            if (txtBox.Lines.Length > 1)
            {
                string s = string.Empty;
                for (int i = 0; i < txtBox.Lines.Length; i++)
                {
                    if (i > 0)
                        s += " ";
                    s += txtBox.Lines[i];
                }

                uteComment.Text = s;
            }
        }

        #endregion Event Handler

        #region Dispose

        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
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

        #endregion Dispose

        #region Eigenschaften

        /// <summary>
        /// Über diese Eigenschaft gelangt der "Führende Presenter" zum "Dependency Injecten" der
        /// View-Instanz in diesen Presenter.
        /// </summary>
        [CreateNew]
        public CommentViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #endregion Eigenschaften
    }
}
