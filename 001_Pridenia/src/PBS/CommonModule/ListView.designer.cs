using System;
using System.ComponentModel;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.AppStyling;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.CommonModule.Constants;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Windows.Forms;

namespace Pridenia.PBS.CommonModule
{
	partial class ListView
	{
		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListView));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.upObjectSelect = new Infragistics.Win.Misc.UltraPanel();
            this.btnOptions = new Infragistics.Win.Misc.UltraButton();
            this.uloAllOrSpecialListSelect = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uceDataObjectType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dwListWorkSpace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.upObjectSelect.ClientArea.SuspendLayout();
            this.upObjectSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uloAllOrSpecialListSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDataObjectType)).BeginInit();
            this.SuspendLayout();
            // 
            // upObjectSelect
            // 
            resources.ApplyResources(this.upObjectSelect, "upObjectSelect");
            // 
            // upObjectSelect.ClientArea
            // 
            this.upObjectSelect.ClientArea.Controls.Add(this.btnOptions);
            this.upObjectSelect.ClientArea.Controls.Add(this.uloAllOrSpecialListSelect);
            this.upObjectSelect.ClientArea.Controls.Add(this.ultraLabel1);
            this.upObjectSelect.ClientArea.Controls.Add(this.uceDataObjectType);
            this.upObjectSelect.MinimumSize = new System.Drawing.Size(450, 0);
            this.upObjectSelect.Name = "upObjectSelect";
            // 
            // btnOptions
            // 
            resources.ApplyResources(this.btnOptions, "btnOptions");
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // uloAllOrSpecialListSelect
            // 
            this.uloAllOrSpecialListSelect.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = 0;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 1;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.uloAllOrSpecialListSelect.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uloAllOrSpecialListSelect.ItemSpacingHorizontal = 30;
            resources.ApplyResources(this.uloAllOrSpecialListSelect, "uloAllOrSpecialListSelect");
            this.uloAllOrSpecialListSelect.Name = "uloAllOrSpecialListSelect";
            this.uloAllOrSpecialListSelect.ValueChanged += new System.EventHandler(this.ultraOptionSet1_ValueChanged);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ultraLabel1.Appearance = appearance1;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // uceDataObjectType
            // 
            this.uceDataObjectType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.uceDataObjectType, "uceDataObjectType");
            this.uceDataObjectType.MaxDropDownItems = 10;
            this.uceDataObjectType.Name = "uceDataObjectType";
            this.uceDataObjectType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.uceDataObjectType.ValueChanged += new System.EventHandler(this.uceDataObjectType_ValueChanged);
            // 
            // dwListWorkSpace
            // 
            resources.ApplyResources(this.dwListWorkSpace, "dwListWorkSpace");
            this.dwListWorkSpace.Name = "dwListWorkSpace";
            this.inboxControlStyler1.SetStyleSettings(this.dwListWorkSpace, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upObjectSelect);
            this.Controls.Add(this.dwListWorkSpace);
            this.Name = "ListView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.upObjectSelect.ClientArea.ResumeLayout(false);
            this.upObjectSelect.ClientArea.PerformLayout();
            this.upObjectSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uloAllOrSpecialListSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDataObjectType)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

        private UltraPanel upObjectSelect;
        private UltraComboEditor uceDataObjectType;
        private DeckWorkspace dwListWorkSpace;
        private UltraLabel ultraLabel1;
        private UltraOptionSet uloAllOrSpecialListSelect;
        private UltraButton btnOptions;

	}
}
