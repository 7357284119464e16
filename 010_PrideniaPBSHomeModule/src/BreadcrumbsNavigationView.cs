/*
 * Shows the breadcrumb trail as five fixed arrow-and-label pairs in a non-wrapping flow layout
 * inside the panel. The pairs are created once in the constructor. Updates only change label text
 * and visibility; they never add or remove controls. The injected presenter is started from OnLoad
 * and pushes breadcrumb items into UpdateBreadcrumbsNavigation. Disposing the view disposes the
 * presenter as well.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.HomeModule.Properties;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Layout;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// This SmartPart is responsible for showing the breadcrumbs
    /// in the UI.
    /// </summary>
    [SmartPart]
    public partial class BreadcrumbsNavigationView : BaseView, IBreadcrumbsNavigationView
    {
        #region Members

        private BreadcrumbsNavigationViewPresenter _presenter;
        /// <summary>
        /// Index i of this list and of _labelList belong to the same breadcrumb slot; both lists
        /// hold five entries.
        /// </summary>
        private List<PictureBox> _pictureBoxList;
        private List<UltraLabel> _labelList;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor: Initializes the component.
        /// </summary>
        public BreadcrumbsNavigationView()
        {
            InitializeComponent();

            _labelList = new List<UltraLabel>();
            _pictureBoxList = new List<PictureBox>();

            // Layout is suspended while the ten controls are added, so the flow layout arranges
            // them once on ResumeLayout.
            ultraPanel1.ClientArea.SuspendLayout();

            // Each pass adds an arrow and then a label, so the flow order is arrow, label, arrow,
            // label. The bound of 4 fixes the number of slots at five.
            for(int i = 0; i <= 4; i++)
            {
                PictureBox pictureBox = new PictureBox();
                pictureBox.Size = new System.Drawing.Size(4, 7);
                pictureBox.Image = Resources.Arrow;
                ultraPanel1.ClientArea.Controls.Add(pictureBox);
                _pictureBoxList.Add(pictureBox);


                UltraLabel label = new UltraLabel();
                label.StyleSetName = "BreadcrumbStyle";
                label.AutoSize = true;
                ultraPanel1.ClientArea.Controls.Add(label);
                _labelList.Add(label);
            }

            ultraPanel1.ClientArea.ResumeLayout();
        }
        #endregion

        #region Overriden methods

        protected override void OnLoad(EventArgs e)
        {
            // The presenter must already be set through the Presenter setter, because it is used
            // here without a null check.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

        #region Interface Methods

        public void UpdateBreadcrumbsNavigation(List<BreadcrumbItem> itemList)
        {
            ultraPanel1.ClientArea.SuspendLayout();
            // Fills slots from the left, and itemList must hold at most five entries because slots
            // are indexed directly. For three items, slots 0 to 2 get names and are shown, and the
            // second loop hides slots 3 and 4.
            for(int i = 0; i < itemList.Count; i++)
            {
                _pictureBoxList[i].Visible = true;
                _labelList[i].Text = itemList[i].FullName;
                _labelList[i].Visible = true;
            }

            for(int i = itemList.Count; i <= 4; i++)
            {
                _pictureBoxList[i].Visible = false;
                _labelList[i].Visible = false;
            }
            ultraPanel1.ClientArea.ResumeLayout();
        }

        #endregion

        #region public properties

        /// <summary>
        /// Normally I would create the presenter here and not make use of the
        /// CreateNewAttribute. But in this special case we use the CreateNew attribute
        /// to respond to the ObjectBuilding event.
        /// </summary>
        [CreateNew]
        public BreadcrumbsNavigationViewPresenter Presenter
        {
            set
            {
                // The back-reference lets the presenter call UpdateBreadcrumbsNavigation on this
                // view.
                _presenter = value;
                _presenter.View= this;
            }
        }

        #endregion

        #region IDisposable Members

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

        #endregion
    }
}
