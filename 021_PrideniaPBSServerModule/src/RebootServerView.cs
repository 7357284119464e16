using System;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Infrastructure.Interface.Services;
using ObjectBuilder = Microsoft.Practices.ObjectBuilder.CreateNewAttribute;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Pridenia.PBS.ServerModule
{
	[SmartPart()]
	public partial class RebootServerView : FunctionBoxTypeN, IRebootServerView
	{
		#region Fields
		private RebootServerViewPresenter _presenter;
		#endregion Fields

		#region Constructors
		public RebootServerView()
		{
			InitializeComponent();
		}
		#endregion Constructors

		#region Attributes

		/// <summary>
		/// The presenter.
		/// </summary>
		[ObjectBuilder]
		public RebootServerViewPresenter Presenter
		{
			// Injected by ObjectBuilder. It also points the presenter back at this view, which
			// OnLoad relies on because it calls the presenter without a null check.
			set
			{
				_presenter = value;
				_presenter.View = this;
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
			// Runs before base.OnLoad so the presenter is ready before any Load handlers fire.
			_presenter.OnViewReady();
			base.OnLoad(e);
		}

		/// <summary>
		/// Handles the Click event of the ubReboot control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs">EventArgs</see> instance containing the event data.</param>
		private void ubReboot_Click(object sender, EventArgs e)
		{
			_presenter.ResetServer();
		}

		/// <summary>
		/// Called once the restart is announced. Nothing in this view enables the button again.
		/// </summary>
		public void Lock()
		{
			if(ubReboot != null)
			{
				ubReboot.Enabled = false;
			}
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
				if(_presenter != null)
					_presenter.Dispose();

				if(components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		#endregion Methods
	}
}
