using System;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using ObjectBuilder = Microsoft.Practices.ObjectBuilder.CreateNewAttribute;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart()]
    public partial class RoomAssignView : BaseView, IRoomAssignView
    {
        #region Fields

        private RoomAssignViewPresenter _presenter;

        #endregion Fields

        #region Constructors

        public RoomAssignView()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Attributes

        /// <summary>
        /// The presenter.
        /// </summary>
        [ObjectBuilder]
        public RoomAssignViewPresenter Presenter
        {
            // Injected by ObjectBuilder. It must be set before OnLoad, which calls the presenter
            // without a check.
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #endregion Attributes

        #region Methods

        /// <summary>
        /// Called when [load].
        /// </summary>
        /// <param name="e">The <see cref="EventArgs">EventArgs</see> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // Starts the teach-in before Load handlers run. If it fails, the presenter cancels and
            // closes the view during loading.
            this._presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Handles the Click event of the ubCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs">EventArgs</see> instance containing the event data.</param>
        private void ubCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets DialogResult.Cancel on this button. The presenter cancels the
            // teach-in, unsubscribes and closes the view.
            this._presenter.Cancel();
        }

        #region IDisposable Members

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
				// Disposing the presenter also disposes its Initiation.
				if(this._presenter != null)
					_presenter.Dispose();

                if (components != null)
					components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        #endregion

        #endregion Methods
    }
}
