using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;
using System.Resources;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface.SpecialControls;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public partial class ShowDiagramView : FunctionBoxTypeN, IShowDiagramView
    {
        private ShowDiagramViewPresenter _presenter;

        /// <summary>
        /// Constructor for the ShowDiagramView class.
        /// </summary>
        public ShowDiagramView()
            : base()
        {
            InitializeComponent();

            // Set after InitializeComponent, otherwise the resource-applied text from the designer
            // would overwrite it.
            ulWarning.Text = Properties.Resources.FileTransferWarning;
        }

        /// <summary>
        /// Is called when the view is loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {    
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        /// <summary>
        /// Is called when the Show Diagram button is clicked.
        /// </summary>
        private void ubShow_Click(object sender, EventArgs e)
        {    
            _presenter.ShowDiagram();
        }

        /// <summary>
        /// The offline flag is accepted but not used; only the SD card state and the label flag
        /// change the layout.
        /// </summary>
        public void EnableUI(bool IsOfflineMode, bool sdCardUseable, bool showInfoLabel)
        {
            ubShow.Enabled = sdCardUseable;
            ulDiagram.Visible = showInfoLabel;
            // Showing the info label gives the smaller height, 50 instead of 110, with width fixed
            // at 350.
            if( showInfoLabel ) base.Size = new Size( 350, 50 );
            else base.Size = new Size( 350, 110 ); 
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Presenter
        /// <summary>
        /// The Presenter for the ShowDiagram-view.
        /// It should be created and added to this class' WorkItem with the [CreateNew]-attribute.
        /// </summary>
        [CreateNew]
        public ShowDiagramViewPresenter Presenter
        {
            set
            {
                // The presenter only learns its view here; OnLoad and the button click depend on
                // this having run.
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

    }
}
