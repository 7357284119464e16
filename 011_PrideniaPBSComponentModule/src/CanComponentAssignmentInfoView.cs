/*
 * Displays one label holding the component's assignment text and lets a presenter decide what it
 * says. The object builder supplies a new presenter through the Presenter setter, which links the
 * presenter back to this view. When the control loads, it notifies the presenter, and the
 * presenter pushes text in through SetInfoText.
 */
using System;
using System.Windows.Forms;

using Pridenia.PBS.Infrastructure.Library;
using Pridenia.PBS.Infrastructure.Interface;

using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Pridenia.PBS.ComponentModule
{

    [SmartPart]
    public partial class CanComponentAssignmentInfoView : BaseView, ICanComponentAssignmentInfoView
    {
        #region CanComponentAssignmentViewPresenter

        private CanComponentAssignmentInfoViewPresenter _presenter = null;
        [CreateNew]
        public CanComponentAssignmentInfoViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The back-reference must be set here because OnLoad calls the presenter, and all
                // label updates reach the view through the presenter's View.
                _presenter.View = this;
            }
        }
        #endregion

        #region UserControl "event handler"
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }
        #endregion

        #region ICanComponentAssignmentInfoView Members

        public void SetInfoText(string text)
        {
            this.ulAssignmentInfo.Text = text;
        }

        #endregion

        #region Constructor ...
        public CanComponentAssignmentInfoView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
