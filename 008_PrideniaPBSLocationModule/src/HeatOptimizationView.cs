namespace Pridenia.PBS.LocationModule
{
	using Pridenia.PBS.CommonModule;
	using Pridenia.PBS.Core.BusinessObjects;
	using Pridenia.PBS.LocationModule.Controls;
	using Pridenia.PBS.LocationModule.Properties;
	using Microsoft.Practices.CompositeUI.SmartParts;

	/// <summary>
	/// Class for the HeatOptimization view.
	/// </summary>
	[SmartPart]
	public partial class HeatOptimizationView : FunctionBoxTypeU, IHeatOptimizationView
	{
		#region Declerations

		/// <summary>
		/// Presenter field
		/// </summary>
		private HeatOptimizationViewPresenter _presenter;

		/// <summary>
		/// Delay level count
		/// </summary>
		private int DelayLevelCount = 7;

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HeatOptimizationView" /> class.
		/// </summary>
		public HeatOptimizationView()
		{
			this.InitializeComponent();

			// The list is rebuilt from code rather than the designer so its entries match
			// DelayLevelCount.
			this.uceDelayLevel.Items.Clear();

			// Levels 0 to 6 map to 0, 30, ... 180 minutes; item value is the level, text is level
			// × 30 formatted with Resources.Minutes.
			for (int i = 0; i <= this.DelayLevelCount - 1; i++)
			{
				this.uceDelayLevel.Items.Add(i, string.Format(Resources.Minutes, i * 30));
			}
		}

		#region Setter for Dependency Injection properties 

		/// <summary>
		/// Sets the <see cref="Pridenia.PBS.LocationModule.HeatOptimizationViewPresenter"/> for the <see cref="Pridenia.PBS.LocationModule.HeatOptimizationViewPresenter"/>.
		/// </summary>
		/// <value>The presenter.</value>
		[Microsoft.Practices.ObjectBuilder.CreateNew]
		public HeatOptimizationViewPresenter Presenter
		{
			set
			{
				this._presenter = value;
				this._presenter.View = this;
			}
		}

		#endregion

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Form.Load"/> event.
		/// </summary>
		/// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
		protected override void OnLoad(System.EventArgs e)
		{
			this._presenter.OnViewReady();

			base.OnLoad(e);
		}

		#region Implementation of IHeatOptimizationView

		/// <summary>
		/// Binds the specified heatOptimization.
		/// </summary>
		/// <param name="heatOptimization">The heatOptimization.</param>
		public void Bind(HeatOptimization heatOptimization)
		{
			if (heatOptimization != null)
			{
				// The object is told how many levels the combo offers, so it agrees with the
				// entries built in the constructor.
				heatOptimization.DelayLevelCount = (uint)this.DelayLevelCount;

				// Room objects get a fixed height of 131 to fit the delay combo, which is only
				// visible for rooms through its binding.
				if (heatOptimization.isRoom)
				{
                    this.Height = 131;
				}

                // Anchoring to bottom-left keeps the check box panel in place relative to the
                // bottom edge when the height changes.
                this.pnlOffline.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
				bsrcHeatOptimization.DataSource = heatOptimization;
			}
		}

		/// <summary>
		/// Enables the GUI.
		/// </summary>
		/// <param name="isSaveable">if set to <c>true</c> [is saveable].</param>
		/// <param name="isDirty">if set to <c>true</c> [is dirty].</param>
		public void EnableGui(bool isSaveable, bool isDirty)
		{
			this.ubAccept.Enabled = isSaveable;
			this.ubCancel.Enabled = isDirty;
		}

        /// <summary>
        /// Enables or disables the user interface.
        /// </summary>
        /// <param name="enableInput">if set to <c>true</c> [enable input].</param>
        public void EnableDisableWholeInput(bool enableInput)
        {
            this.pnlOffline.Enabled = enableInput;
            // The inheritance link is locked exactly when input is disabled, keeping it in step
            // with the panel.
            this.inheritanceLink1.LockViewForOfflineMode(!enableInput);
        }

		#endregion

		/// <summary>
		/// Handles the Click event of the ubSave control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void ubSave_Click(object sender, System.EventArgs e)
		{
			if (this._presenter != null)
			{
				this._presenter.ClickSave();
			}
		}

		/// <summary>
		/// Handles the Click event of the ubCancel control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void ubCancel_Click(object sender, System.EventArgs e)
		{
			if (this._presenter != null)
			{
				this._presenter.ClickCancel();
			}
		}

		private void inheritanceLink1_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			// Navigation to the inherited parent goes through the presenter, using the key and
			// type carried by the link.
			this._presenter.OnGoToLink(e.Key, e.DataObjectType);
		}

		/// <summary>
		/// Notifies the view object of the offline state.
		/// </summary>
		/// <param name="offlineMode">if set to <c>true</c> [offline mode].</param>
		public override void LockViewForOfflineMode(bool offlineMode)
		{
			base.LockViewForOfflineMode(offlineMode);
			// The base lock does not cover the inheritance link, so it is locked separately to
			// stop navigation offline.
			this.inheritanceLink1.LockViewForOfflineMode(offlineMode);
		}

		#region Disposing

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this._presenter != null)
				{
					this._presenter.Dispose();
				}
			
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#endregion
	}
}
