/*
 * Shows the status of one heater: its set temperature, plus a heater circuit control panel that
 * the presenter can show or hide. The presenter pushes data in through the two Bind overloads,
 * which swap the data source of the matching BindingSource, and calls UpdateUI to toggle the
 * panel. The designer bindings then copy the properties into the controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.CommonModule.Controls;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Controls;
using Infragistics.Win.Misc;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
	[SmartPart]
	public class HeaterStatusInfoView : StatusInfoBase, IHeaterStatusInfoView
    {
        #region fields
        private HeaterStatusInfoViewPresenter _presenter;
		private IContainer components;
		private UltraPanel uplHeaterSetTemp;
		private InfoValueLabel lblSetTemp;
		private BindingSource heaterBindingSource;
		private HeaterCircuitControlInfo heaterCircuitControlInfo1;
		private BindingSource heaterCircuitControlBindingSource;

		#endregion

        /// <summary>
        /// c'tor
        /// </summary>
        public HeaterStatusInfoView()
        {
            InitializeComponent();
        }

        #region overrides

        /// <summary>
        /// when loaded: let presenter know that the basic view is loaded
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
			// Relies on the Presenter setter having run first; otherwise _presenter is null here.
			_presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

		/// <summary>
		/// bind a heater to this view (source => sink)
		/// </summary>
		/// <param name="heater"></param>
		public void Bind(Heater heater)
		{
			// Replaces the designer's type placeholder with a live instance, so lblSetTemp shows
			// that heater's SetTemperature.
			heaterBindingSource.DataSource = heater;
		}

		/// <summary>
		/// bind a hcc to this view (source => sink)
		/// </summary>
		/// <param name="heaterCircuitControlItem"></param>
		public void Bind(HeaterCircuitControl heaterCircuitControlItem)
		{
			// Feeds the four bound properties of heaterCircuitControlInfo1, including
			// PrimaryFlowTemp, which is bound to PrimarySetTemperature.
			heaterCircuitControlBindingSource.DataSource = heaterCircuitControlItem;
		}

		/// <summary>
		/// update ui acc. to parameter values
		/// </summary>
		/// <param name="hccInfoVisible"></param>
		public void UpdateUI(bool hccInfoVisible)
		{
			// The bindings stay in place while the panel is hidden.
			heaterCircuitControlInfo1.Visible = hccInfoVisible;
		}

        #region DI Ctor

        /// <summary>
        /// DI C'tor
        /// </summary>
        [CreateNew]
		public HeaterStatusInfoViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

		#region IDisposable <>

		/// <summary>
		/// Unsubscribe from all events that can reside after closing this view(b/c of singletonScope)
		/// </summary>
		/// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
			{
				if (_presenter != null)
				{
					// Disposing the presenter with the view ends its state subscription and
					// disposes its heater objects.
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

		#region designer layout

		/// <summary>
		/// The set temperature binding uses format string 0.0 °C, so a value of 21.46 shows as 21.5
		/// °C.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(HeaterStatusInfoView));
			uplHeaterSetTemp = new UltraPanel();
			lblSetTemp = new InfoValueLabel();
			heaterBindingSource = new BindingSource(components);
			heaterCircuitControlInfo1 = new HeaterCircuitControlInfo();
			heaterCircuitControlBindingSource = new BindingSource(components);
			pnlFlow.ClientArea.SuspendLayout();
			pnlFlow.SuspendLayout();
			((ISupportInitialize)inboxControlStyler1).BeginInit();
			uplHeaterSetTemp.ClientArea.SuspendLayout();
			uplHeaterSetTemp.SuspendLayout();
			((ISupportInitialize)heaterBindingSource).BeginInit();
			((ISupportInitialize)heaterCircuitControlBindingSource).BeginInit();
			SuspendLayout();
			// 
			// pnlFlow
			// 
			pnlFlow.ClientArea.Controls.Add(uplHeaterSetTemp);
			pnlFlow.ClientArea.Controls.Add(heaterCircuitControlInfo1);
			resources.ApplyResources(pnlFlow, "pnlFlow");
			// 
			// uplHeaterSetTemp
			// 
			uplHeaterSetTemp.ClientArea.Controls.Add(lblSetTemp);
			resources.ApplyResources(uplHeaterSetTemp, "uplHeaterSetTemp");
			uplHeaterSetTemp.Name = "uplHeaterSetTemp";
			// 
			// lblSetTemp
			// 
			lblSetTemp.DataBindings.Add(new Binding("ValueText", heaterBindingSource, "SetTemperature", true,
				DataSourceUpdateMode.OnValidation, null, "0.0 °C"));
			resources.ApplyResources(lblSetTemp, "lblSetTemp");
			lblSetTemp.Name = "lblSetTemp";
			lblSetTemp.TabStop = true;
			// 
			// heaterBindingSource
			// 
			heaterBindingSource.DataSource = typeof(Heater);
			// 
			// heaterCircuitControlInfo1
			// 
			heaterCircuitControlInfo1.DataBindings.Add(new Binding("Mode", heaterCircuitControlBindingSource, "Mode", true));
			heaterCircuitControlInfo1.DataBindings.Add(new Binding("OutputVoltage", heaterCircuitControlBindingSource, "OutputVoltage", true));
			heaterCircuitControlInfo1.DataBindings.Add(new Binding("PrimaryFlowTemp", heaterCircuitControlBindingSource, "PrimarySetTemperature", true));
			heaterCircuitControlInfo1.DataBindings.Add(new Binding("ValveStroke", heaterCircuitControlBindingSource, "ValveStroke", true));
			resources.ApplyResources(heaterCircuitControlInfo1, "heaterCircuitControlInfo1");
			heaterCircuitControlInfo1.Mode = default(HeaterCircuitControlMode);
			heaterCircuitControlInfo1.Name = "heaterCircuitControlInfo1";
			heaterCircuitControlInfo1.OutputVoltage = 0f;
			heaterCircuitControlInfo1.PrimaryFlowTemp = 0f;
			heaterCircuitControlInfo1.ValveStroke = 0f;
			// 
			// heaterCircuitControlBindingSource
			// 
			heaterCircuitControlBindingSource.DataSource = typeof(HeaterCircuitControl);
			// 
			// HeaterStatusInfoView
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Name = "HeaterStatusInfoView";
			inboxControlStyler1.SetStyleSettings(this,
				new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
			pnlFlow.ClientArea.ResumeLayout(false);
			pnlFlow.ResumeLayout(false);
			pnlFlow.PerformLayout();
			((ISupportInitialize)inboxControlStyler1).EndInit();
			uplHeaterSetTemp.ClientArea.ResumeLayout(false);
			uplHeaterSetTemp.ClientArea.PerformLayout();
			uplHeaterSetTemp.ResumeLayout(false);
			((ISupportInitialize)heaterBindingSource).EndInit();
			((ISupportInitialize)heaterCircuitControlBindingSource).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
    }
}
