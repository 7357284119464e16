/*
 * Shows a server state object on labels whose text comes from a binding source, plus one of two
 * connection labels chosen by its connection flag. The presenter is injected through a write-only
 * property, which also links it back to this view. On load, the presenter's OnViewReady runs
 * before the base load.
 */
using System;
using System.Windows.Forms;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
	[SmartPart]
	public partial class ServerIbnStatusInfoView : BaseView, IServerIbnStatusInfoView
	{
		private ServerIbnStatusInfoViewPresenter _presenter;

		[CreateNew]
		public ServerIbnStatusInfoViewPresenter Presenter
		{
			set
			{
				_presenter = value;
				_presenter.View = this;
			}
		}

		public ServerIbnStatusInfoView()
		{
			InitializeComponent();
		}


		protected override void OnLoad(EventArgs e)
		{
			_presenter.OnViewReady();
			base.OnLoad(e);
		}

		public void Bind(ServerState serverStateItem)
		{
			serverStateBindingSource.DataSource = serverStateItem;
			// The two connection labels are set as opposites, so exactly one is visible. The
			// presenter's Bind only calls this method with a non-null state.
			ulConnectedToGFZ.Visible = serverStateItem.ToGfzConnected;
			ulNotConnectedToGFZ.Visible = !serverStateItem.ToGfzConnected;
		}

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
	}
}
