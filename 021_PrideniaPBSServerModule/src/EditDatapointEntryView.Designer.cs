namespace Pridenia.PBS.ServerModule
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Resources;
    using Pridenia.PBS.Infrastructure.Interface;
    using Pridenia.PBS.Infrastructure.Interface.Services;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.ObjectBuilder;
    using Infragistics.Win.Misc;
    using Infragistics.Win;
    using System.Windows.Forms;

    partial class EditDatapointEntryView : Pridenia.PBS.CommonModule.FunctionBoxTypeN, IEditDatapointEntryView
    {
        private System.ComponentModel.IContainer components =  null;        
        private UltraLabel ulHeader;
        private Infragistics.Win.Misc.UltraLabel ulNameDatapoint;
        private Infragistics.Win.Misc.UltraLabel ulIndexDatenpunkt;
        private Infragistics.Win.Misc.UltraLabel ulValueDatapoint;
        private Infragistics.Win.Misc.UltraLabel ulFooter1;
        private Infragistics.Win.Misc.UltraLabel ulFooter2;
        private Infragistics.Win.Misc.UltraButton ubRead;
        private Infragistics.Win.Misc.UltraButton ubSave;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteValueDatapoint;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneIndexDatapoint;
        private BindingSource bsDatapoint;
        private UltraLabel ultraLabel1;
        private UltraButton ubChangeArrayValue;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteTypeDatapoint;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceDatapointInfo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteArray;
        private UltraLabel ulWaitForValue;
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditDatapointEntryView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            
            this.ulHeader = new Infragistics.Win.Misc.UltraLabel();
            this.ulNameDatapoint = new Infragistics.Win.Misc.UltraLabel();
            this.ulIndexDatenpunkt = new Infragistics.Win.Misc.UltraLabel();
            this.ulValueDatapoint = new Infragistics.Win.Misc.UltraLabel();
            this.ulFooter1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulFooter2 = new Infragistics.Win.Misc.UltraLabel();
            this.ubRead = new Infragistics.Win.Misc.UltraButton();
            this.ubSave = new Infragistics.Win.Misc.UltraButton();
            this.uteValueDatapoint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bsDatapoint = new System.Windows.Forms.BindingSource(this.components);
            this.uneIndexDatapoint = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ubChangeArrayValue = new Infragistics.Win.Misc.UltraButton();
            this.uteTypeDatapoint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uceDatapointInfo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uteArray = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulWaitForValue = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteValueDatapoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatapoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneIndexDatapoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTypeDatapoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDatapointInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteArray)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // 
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.ubRead);
            this.pnlButtons.ClientArea.Controls.Add(this.ubChangeArrayValue);
            this.pnlButtons.ClientArea.Controls.Add(this.ubSave);
            // 
            // ulHeader
            // 
            resources.ApplyResources(this.ulHeader, "ulHeader");
            this.ulHeader.Name = "ulHeader";
            // 
            // ulNameDatapoint
            // 
            resources.ApplyResources(this.ulNameDatapoint, "ulNameDatapoint");
            this.ulNameDatapoint.Name = "ulNameDatapoint";
            // 
            // ulIndexDatenpunkt
            // 
            resources.ApplyResources(this.ulIndexDatenpunkt, "ulIndexDatenpunkt");
            this.ulIndexDatenpunkt.Name = "ulIndexDatenpunkt";
            // 
            // ulValueDatapoint
            // 
            resources.ApplyResources(this.ulValueDatapoint, "ulValueDatapoint");
            this.ulValueDatapoint.Name = "ulValueDatapoint";
            // 
            // ulFooter1
            // 
            resources.ApplyResources(this.ulFooter1, "ulFooter1");
            this.ulFooter1.Name = "ulFooter1";
            // 
            // ulFooter2
            // 
            resources.ApplyResources(this.ulFooter2, "ulFooter2");
            this.ulFooter2.Name = "ulFooter2";
            // 
            // ubRead
            // 
            resources.ApplyResources(this.ubRead, "ubRead");
            this.ubRead.Name = "ubRead";
            this.ubRead.Click += new System.EventHandler(this.ubRead_Click);
            // 
            // ubSave
            // 
            resources.ApplyResources(this.ubSave, "ubSave");
            this.ubSave.Name = "ubSave";
            this.ubSave.Click += new System.EventHandler(this.ubSave_Click);
            // 
            // uteValueDatapoint
            // 
            this.uteValueDatapoint.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsDatapoint, "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uteValueDatapoint, "uteValueDatapoint");
            this.uteValueDatapoint.Name = "uteValueDatapoint";
            // 
            // bsDatapoint
            // 
            this.bsDatapoint.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.DataPointEntry);
            // 
            // uneIndexDatapoint
            // 
            this.uneIndexDatapoint.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsDatapoint, "Index", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uneIndexDatapoint, "uneIndexDatapoint");
            this.uneIndexDatapoint.MinValue = 1;
            this.uneIndexDatapoint.Name = "uneIndexDatapoint";
            this.uneIndexDatapoint.PromptChar = ' ';
            this.uneIndexDatapoint.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneIndexDatapoint.SpinIncrement = 1;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ubChangeArrayValue
            // 
            resources.ApplyResources(this.ubChangeArrayValue, "ubChangeArrayValue");
            this.ubChangeArrayValue.Name = "ubChangeArrayValue";
            this.ubChangeArrayValue.Click += new System.EventHandler(this.ubWriteArray_Click);
            // 
            // uteTypeDatapoint
            // 
            resources.ApplyResources(this.uteTypeDatapoint, "uteTypeDatapoint");
            this.uteTypeDatapoint.Name = "uteTypeDatapoint";
            this.uteTypeDatapoint.ReadOnly = true;
            // 
            // uceDatapointInfo
            // 
            this.uceDatapointInfo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.uceDatapointInfo.DropDownListWidth = -1;
            resources.ApplyResources(this.uceDatapointInfo, "uceDatapointInfo");
            this.uceDatapointInfo.MaxDropDownItems = 16;
            this.uceDatapointInfo.Name = "uceDatapointInfo";
            this.uceDatapointInfo.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.uceDatapointInfo.SelectionChanged += new System.EventHandler(this.uceDatapointInfo_SelectionChanged);
            this.uceDatapointInfo.ValueChanged += new System.EventHandler(this.uceDatapointInfo_ValueChanged);
            // 
            // uteArray
            // 
            resources.ApplyResources(this.uteArray, "uteArray");
            this.uteArray.Name = "uteArray";
            this.uteArray.ReadOnly = true;
            // 
            // ulWaitForValue
            // 
            appearance1.FontData.BoldAsString = resources.GetString("appearance1.FontData.BoldAsString");
            appearance1.FontData.ItalicAsString = resources.GetString("appearance1.FontData.ItalicAsString");
            this.ulWaitForValue.Appearance = appearance1;
            resources.ApplyResources(this.ulWaitForValue, "ulWaitForValue");
            this.ulWaitForValue.Name = "ulWaitForValue";
            // 
            // EditDatapointEntryView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulWaitForValue);
            this.Controls.Add(this.ulHeader);
            this.Controls.Add(this.uceDatapointInfo);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.uteArray);
            this.Controls.Add(this.ulFooter1);
            this.Controls.Add(this.uteTypeDatapoint);
            this.Controls.Add(this.ulValueDatapoint);
            this.Controls.Add(this.uneIndexDatapoint);
            this.Controls.Add(this.uteValueDatapoint);
            this.Controls.Add(this.ulFooter2);
            this.Controls.Add(this.ulIndexDatenpunkt);
            this.Controls.Add(this.ulNameDatapoint);
            this.Name = "EditDatapointEntryView";
            inboxControlStyler1.SetStyleSettings(
            this,
            new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ulNameDatapoint, 0);
            this.Controls.SetChildIndex(this.ulIndexDatenpunkt, 0);
            this.Controls.SetChildIndex(this.ulFooter2, 0);
            this.Controls.SetChildIndex(this.uteValueDatapoint, 0);
            this.Controls.SetChildIndex(this.uneIndexDatapoint, 0);
            this.Controls.SetChildIndex(this.ulValueDatapoint, 0);
            this.Controls.SetChildIndex(this.uteTypeDatapoint, 0);
            this.Controls.SetChildIndex(this.ulFooter1, 0);
            this.Controls.SetChildIndex(this.uteArray, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.uceDatapointInfo, 0);
            this.Controls.SetChildIndex(this.ulHeader, 0);
            this.Controls.SetChildIndex(this.ulWaitForValue, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteValueDatapoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatapoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneIndexDatapoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTypeDatapoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDatapointInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteArray)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region View interface

        [CreateNew]
        public EditDatapointEntryViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
}
}
