namespace Pridenia.PBS.LocationModule
{
	partial class RoomGroupStatusInformationView : Pridenia.PBS.CommonModule.StatusInfoBase, IRoomGroupStatusInformationView
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( _presenter != null )
				{
					_presenter.Dispose();
				}

				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pridenia.PBS.LocationModule.RoomGroupStatusInformationView));
			this.bindingSourceRoomGroup = new System.Windows.Forms.BindingSource(this.components);
			this.zentralStates1 = new Pridenia.PBS.LocationModule.Controls.ZentralStates();
			this.roomStats1 = new Pridenia.PBS.LocationModule.Controls.RoomStats();
			this.descriptionInfo1 = new Pridenia.PBS.LocationModule.Controls.DescriptionInfo();
			this.teachInformation1 = new Pridenia.PBS.LocationModule.Controls.TeachInformation();
			this.errorTextPanel1 = new Pridenia.PBS.CommonModule.Controls.ErrorTextPanel();
			this.pnlFlow.ClientArea.SuspendLayout();
			this.pnlFlow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceRoomGroup)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlFlow.ClientArea
			// 
			this.pnlFlow.ClientArea.Controls.Add(this.zentralStates1);
			this.pnlFlow.ClientArea.Controls.Add(this.roomStats1);
			this.pnlFlow.ClientArea.Controls.Add(this.errorTextPanel1);
			this.pnlFlow.ClientArea.Controls.Add(this.teachInformation1);
			this.pnlFlow.ClientArea.Controls.Add(this.descriptionInfo1);
			resources.ApplyResources(this.pnlFlow, "pnlFlow");
			// 
			// bindingSourceRoomGroup
			// 
			this.bindingSourceRoomGroup.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.RoomGroup);
			// 
			// zentralStates1
			// 
			this.zentralStates1.DataBindings.Add(new System.Windows.Forms.Binding("RoomCount", this.bindingSourceRoomGroup, "RoomCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.zentralStates1.DataBindings.Add(new System.Windows.Forms.Binding("RoomNotExcludedFromGlobalCount", this.bindingSourceRoomGroup, "RoomCountNotExcludedFromGlobal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.zentralStates1, "zentralStates1");
			this.zentralStates1.Name = "zentralStates1";
			this.zentralStates1.RoomCount = 0;
			this.zentralStates1.RoomNotExcludedFromGlobalCount = 0;
			this.zentralStates1.SetTemperature = "Soll:";
			// 
			// roomStats1
			// 
			this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("AbsentCount", this.bindingSourceRoomGroup, "RoomCountAbsent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("HeatingCount", this.bindingSourceRoomGroup, "RoomHeatingCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("OverdriveCount", this.bindingSourceRoomGroup, "RoomCountException", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("PresentCount", this.bindingSourceRoomGroup, "RoomCountPresent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("QuickHeatingCount", this.bindingSourceRoomGroup, "RoomQuickHeatingCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("RoomCount", this.bindingSourceRoomGroup, "RoomCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.roomStats1.DataBindings.Add(new System.Windows.Forms.Binding("WeekprofileCount", this.bindingSourceRoomGroup, "RoomCountSchedule", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.roomStats1, "roomStats1");
			this.roomStats1.Name = "roomStats1";
			// 
			// descriptionInfo1
			// 
			resources.ApplyResources(this.descriptionInfo1, "descriptionInfo1");
			this.descriptionInfo1.DataBindings.Add(new System.Windows.Forms.Binding("Description", this.bindingSourceRoomGroup, "Description", true));
			this.descriptionInfo1.Name = "descriptionInfo1";
			// 
			// teachInformation1
			// 
			resources.ApplyResources(this.teachInformation1, "teachInformation1");
			this.teachInformation1.Name = "teachInformation1";
			// 
			// errorTextPanel1
			// 
			resources.ApplyResources(this.errorTextPanel1, "errorTextPanel1");
			this.errorTextPanel1.Name = "errorTextPanel1";
			// 
			// RoomGroupStatusInformationView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "RoomGroupStatusInformationView";
			this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
			this.pnlFlow.ClientArea.ResumeLayout(false);
			this.pnlFlow.ClientArea.PerformLayout();
			this.pnlFlow.ResumeLayout(false);
			this.pnlFlow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceRoomGroup)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.BindingSource bindingSourceRoomGroup;
		private Controls.DescriptionInfo descriptionInfo1;
		private Controls.ZentralStates zentralStates1;
		private Controls.RoomStats roomStats1;
		private CommonModule.Controls.ErrorTextPanel errorTextPanel1;
		private Controls.TeachInformation teachInformation1;
	}
}
