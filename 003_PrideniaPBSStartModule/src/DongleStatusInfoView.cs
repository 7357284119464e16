/*
 * Shows the result of the dongle check as a status image plus label pairs for three cases: one
 * dongle found, too many dongles, or none. The presenter is injected through the Presenter setter,
 * which also links it back to this view. On load the view asks the presenter for the current
 * state, and the presenter then calls UpdateUI on every dongle state change. Disposing the view
 * also disposes its presenter.
 */
using Pridenia.PBS.Core.General;
using Pridenia.PBS.Infrastructure.Interface;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface.Helper;

namespace Pridenia.PBS.StartModule
{
    [SmartPart()]
    public partial class DongleStatusInfoView : BaseView, IDongleStatusInfoView
    {
        #region Fields (1) 

      #region private 

        /// <summary>
        /// Assigned by the Presenter setter, which must run before OnLoad because OnLoad calls into
        /// it.
        /// </summary>
        DongleStatusInfoViewPresenter _presenter;

      #endregion private 

      #endregion Fields 

      #region Constructors (1) 

        public DongleStatusInfoView()
      : base()
    {
      InitializeComponent();
    }
        #endregion Constructors 

      #region Protected Methods (2) 

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so the labels are already set when Load handlers run.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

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

      #endregion Protected Methods 

      #region Public Methods (1) 

        #region IDongleStatusInfoView Members

        public void UpdateUI(GDVDongleState dongleState, UserRole userRole)
        {
            // Any state other than DongleFound or TooManyDongles counts as no dongle. For example,
            // TooManyDongles gives the negative image and shows only ulTooManyDongleFound and
            // ulConnectOnlyOneDongle.
            bool gotDongle = dongleState == GDVDongleState.DongleFound;
            bool tooManyDongles = dongleState == GDVDongleState.TooManyDongles;

            this.upbInformation.Image = (gotDongle) ? global::Pridenia.PBS.StartModule.Properties.Resources._001_pos_Zustand_32px : global::Pridenia.PBS.StartModule.Properties.Resources._002_neg_Zustand_32px;
            this.ulNoDongleFound.Visible = !gotDongle && !tooManyDongles;
            this.ulPleaseConnectADongle.Visible = !gotDongle && !tooManyDongles;
            this.ulDongleVerified.Visible = gotDongle;
            this.ulRoleFromDongle.Visible = gotDongle;
            this.ulRoleFromDongleText.Visible = gotDongle;
            this.ulTooManyDongleFound.Visible = tooManyDongles;
            this.ulConnectOnlyOneDongle.Visible = tooManyDongles;

            // The role name is written in every state but is visible only when a dongle was found.
            this.ulRoleFromDongleText.Text = Functions.GetRoleName(userRole);
        }

        #endregion

      #endregion Public Methods 

      #region Properties (1) 

        [CreateNew()]
        public DongleStatusInfoViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back to this view so its UpdateUI calls reach these labels.
                _presenter.View = this;
            }
        }
      #endregion Properties 
    }
}
