namespace Pridenia.PBS.LocationModule
{
	using Pridenia.PBS.CommonModule;
	using Pridenia.PBS.Core.BusinessObjects;
	using Microsoft.Practices.CompositeUI.SmartParts;

	/// <summary>
	/// Class for the FlowTempOptimization view.
	/// </summary>
	[SmartPart]
	public partial class FlowTempOptimizationView : FunctionBoxTypeU, IFlowTempOptimizationView
	{
		/// <summary>
		/// Presenter field
		/// </summary>
		private FlowTempOptimizationViewPresenter _presenter;

		/// <summary>
		/// Initializes a new instance of the <see cref="FlowTempOptimizationView" /> class.
		/// </summary>
		public FlowTempOptimizationView()
		{
			this.InitializeComponent();
		}

		#region Setter for Dependency Injection properties

		/// <summary>
		/// Sets the <see cref="Pridenia.PBS.LocationModule.FlowTempOptimizationViewPresenter"/> for the <see cref="Pridenia.PBS.LocationModule.FlowTempOptimizationViewPresenter"/>.
		/// </summary>
		/// <value>The presenter.</value>
		[Microsoft.Practices.ObjectBuilder.CreateNew]
		public FlowTempOptimizationViewPresenter Presenter
		{
			set
			{
				this._presenter = value;
				// Wiring the presenter back to this view triggers the presenter's OnViewSet, which
				// subscribes to state changes and applies the offline lock.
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
			// The presenter is told before base.OnLoad runs; the presenter must already be
			// injected by this point or this throws.
			this._presenter.OnViewReady();

			base.OnLoad(e);
		}

		#region Implementation of IFlowTempOptimizationView

		/// <summary>
		/// Binds the specified flowTempOptimization.
		/// </summary>
		/// <param name="flowTempOptimization">The flowTempOptimization.</param>
		public void Bind(FlowTempOptimization flowTempOptimization)
		{
			// A null object keeps the previous data source instead of clearing the bindings.
			if (flowTempOptimization != null)
			{
				this.bsrcFlowTempOptimization.DataSource = flowTempOptimization;
			}
		}

		/// <summary>
		/// Enables the GUI.
		/// </summary>
		/// <param name="isSaveable">if set to <c>true</c> [is saveable].</param>
		/// <param name="isDirty">if set to <c>true</c> [is dirty].</param>
		public void EnableGui(bool isSaveable, bool isDirty)
		{
			// Accept depends on whether the object can be saved, Cancel only on whether it has
			// unsaved changes, so both can differ.
			this.ubAccept.Enabled = isSaveable;
			this.ubCancel.Enabled = isDirty;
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
					// The presenter is disposed with the view, and it in turn disposes the bound
					// business object.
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
