using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.LocationModule
{
    partial class ExtendedObjectInfoView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if ( _presenter != null )
                    _presenter.Dispose();
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendedObjectInfoView));
            this.txtInstallateurName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bsrcBuildingInformation = new System.Windows.Forms.BindingSource(this.components);
            this.lblInstallateurName = new Infragistics.Win.Misc.UltraLabel();
            this.txtInstallateurAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblInstallateurAddress = new Infragistics.Win.Misc.UltraLabel();
            this.txtInstallateurPhoneOffice = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblInstallateurPhoneOffice = new Infragistics.Win.Misc.UltraLabel();
            this.txtInstallateurPhoneMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblInstallateurPhoneMobile = new Infragistics.Win.Misc.UltraLabel();
            this.epMain = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtEquipmentNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEquipmentNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomer = new Infragistics.Win.Misc.UltraLabel();
            this.txtOrderNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblOrderNumber = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallateurName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcBuildingInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallateurAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallateurPhoneOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallateurPhoneMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // ubCancel
            // 
            resources.ApplyResources(this.ubCancel, "ubCancel");
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ubAccept
            // 
            resources.ApplyResources(this.ubAccept, "ubAccept");
            this.ubAccept.Click += new System.EventHandler(this.ubSave_Click);
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // txtInstallateurName
            // 
            resources.ApplyResources(this.txtInstallateurName, "txtInstallateurName");
            this.txtInstallateurName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcBuildingInformation, "InstallateurName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInstallateurName.MaxLength = 32;
            this.txtInstallateurName.Name = "txtInstallateurName";
            // 
            // bsrcBuildingInformation
            // 
            this.bsrcBuildingInformation.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.BuildingInformation);
            // 
            // lblInstallateurName
            // 
            resources.ApplyResources(this.lblInstallateurName, "lblInstallateurName");
            this.lblInstallateurName.Name = "lblInstallateurName";
            // 
            // txtInstallateurAddress
            // 
            resources.ApplyResources(this.txtInstallateurAddress, "txtInstallateurAddress");
            this.txtInstallateurAddress.MaxLength = 64;
            this.txtInstallateurAddress.Name = "txtInstallateurAddress";
            this.txtInstallateurAddress.TextChanged += new System.EventHandler(this.txtInstallateurAddress_TextChanged);
            // 
            // lblInstallateurAddress
            // 
            resources.ApplyResources(this.lblInstallateurAddress, "lblInstallateurAddress");
            this.lblInstallateurAddress.Name = "lblInstallateurAddress";
            // 
            // txtInstallateurPhoneOffice
            // 
            this.txtInstallateurPhoneOffice.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcBuildingInformation, "InstallateurPhoneOffice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtInstallateurPhoneOffice, "txtInstallateurPhoneOffice");
            this.txtInstallateurPhoneOffice.MaxLength = 16;
            this.txtInstallateurPhoneOffice.Name = "txtInstallateurPhoneOffice";
            // 
            // lblInstallateurPhoneOffice
            // 
            resources.ApplyResources(this.lblInstallateurPhoneOffice, "lblInstallateurPhoneOffice");
            this.lblInstallateurPhoneOffice.Name = "lblInstallateurPhoneOffice";
            // 
            // txtInstallateurPhoneMobile
            // 
            this.txtInstallateurPhoneMobile.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcBuildingInformation, "InstallateurPhoneMobile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtInstallateurPhoneMobile, "txtInstallateurPhoneMobile");
            this.txtInstallateurPhoneMobile.MaxLength = 16;
            this.txtInstallateurPhoneMobile.Name = "txtInstallateurPhoneMobile";
            // 
            // lblInstallateurPhoneMobile
            // 
            resources.ApplyResources(this.lblInstallateurPhoneMobile, "lblInstallateurPhoneMobile");
            this.lblInstallateurPhoneMobile.Name = "lblInstallateurPhoneMobile";
            // 
            // epMain
            // 
            this.epMain.ContainerControl = this;
            this.epMain.DataSource = this.bsrcBuildingInformation;
            // 
            // txtEquipmentNumber
            // 
            this.txtEquipmentNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcBuildingInformation, "EquipmentNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtEquipmentNumber, "txtEquipmentNumber");
            this.txtEquipmentNumber.MaxLength = 32;
            this.txtEquipmentNumber.Name = "txtEquipmentNumber";
            // 
            // lblEquipmentNumber
            // 
            resources.ApplyResources(this.lblEquipmentNumber, "lblEquipmentNumber");
            this.lblEquipmentNumber.Name = "lblEquipmentNumber";
            // 
            // txtCustomer
            // 
            this.txtCustomer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcBuildingInformation, "Customer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtCustomer, "txtCustomer");
            this.txtCustomer.MaxLength = 254;
            this.txtCustomer.Name = "txtCustomer";
            // 
            // lblCustomer
            // 
            resources.ApplyResources(this.lblCustomer, "lblCustomer");
            this.lblCustomer.Name = "lblCustomer";
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrcBuildingInformation, "OrderNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtOrderNumber, "txtOrderNumber");
            this.txtOrderNumber.MaxLength = 254;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.ValueChanged += new System.EventHandler(this.txtOrderNumber_ValueChanged);
            // 
            // lblOrderNumber
            // 
            resources.ApplyResources(this.lblOrderNumber, "lblOrderNumber");
            this.lblOrderNumber.Name = "lblOrderNumber";
            // 
            // ExtendedObjectInfoView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtOrderNumber);
            this.Controls.Add(this.lblOrderNumber);
            this.Controls.Add(this.txtCustomer);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.txtEquipmentNumber);
            this.Controls.Add(this.lblEquipmentNumber);
            this.Controls.Add(this.txtInstallateurPhoneMobile);
            this.Controls.Add(this.lblInstallateurPhoneMobile);
            this.Controls.Add(this.txtInstallateurPhoneOffice);
            this.Controls.Add(this.lblInstallateurPhoneOffice);
            this.Controls.Add(this.txtInstallateurAddress);
            this.Controls.Add(this.lblInstallateurAddress);
            this.Controls.Add(this.txtInstallateurName);
            this.Controls.Add(this.lblInstallateurName);
            this.Name = "ExtendedObjectInfoView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblInstallateurName, 0);
            this.Controls.SetChildIndex(this.txtInstallateurName, 0);
            this.Controls.SetChildIndex(this.lblInstallateurAddress, 0);
            this.Controls.SetChildIndex(this.txtInstallateurAddress, 0);
            this.Controls.SetChildIndex(this.lblInstallateurPhoneOffice, 0);
            this.Controls.SetChildIndex(this.txtInstallateurPhoneOffice, 0);
            this.Controls.SetChildIndex(this.lblInstallateurPhoneMobile, 0);
            this.Controls.SetChildIndex(this.txtInstallateurPhoneMobile, 0);
            this.Controls.SetChildIndex(this.lblEquipmentNumber, 0);
            this.Controls.SetChildIndex(this.txtEquipmentNumber, 0);
            this.Controls.SetChildIndex(this.lblCustomer, 0);
            this.Controls.SetChildIndex(this.txtCustomer, 0);
            this.Controls.SetChildIndex(this.lblOrderNumber, 0);
            this.Controls.SetChildIndex(this.txtOrderNumber, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallateurName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcBuildingInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallateurAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallateurPhoneOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallateurPhoneMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ExtendedObjectInfoViewPresenter _presenter;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInstallateurName;
        private Infragistics.Win.Misc.UltraLabel lblInstallateurName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInstallateurAddress;
        private Infragistics.Win.Misc.UltraLabel lblInstallateurAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInstallateurPhoneOffice;
        private Infragistics.Win.Misc.UltraLabel lblInstallateurPhoneOffice;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInstallateurPhoneMobile;
        private Infragistics.Win.Misc.UltraLabel lblInstallateurPhoneMobile;
        private BindingSource bsrcBuildingInformation;
        private ErrorProvider epMain;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOrderNumber;
        private Infragistics.Win.Misc.UltraLabel lblOrderNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomer;
        private Infragistics.Win.Misc.UltraLabel lblCustomer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEquipmentNumber;
        private Infragistics.Win.Misc.UltraLabel lblEquipmentNumber;

        #region IExtendedObjectInfoView Members

        [CreateNew]
        public ExtendedObjectInfoViewPresenter Presenter
        {
            set 
            { 
                _presenter = value; _presenter.View = this; 
            }
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #region IView Members


        public void Bind(Pridenia.PBS.Core.BusinessObjects.BuildingInformation buildingInformationItem)
        {
            bsrcBuildingInformation.DataSource = buildingInformationItem;
            UpdateInstallateurAddress(buildingInformationItem.InstallateurAddress);
        }


        public void EnableGui(bool isSaveAllowed, bool isModified)
        {
            ubAccept.Enabled = isSaveAllowed;
            ubCancel.Enabled = isModified;
        }


        #endregion

        private void ubSave_Click(object sender, EventArgs e)
        {
            _presenter.ClickSave();
        }

        private void ubCancel_Click(object sender, EventArgs e)
        {
            _presenter.ClickCancel();
        }

        private void txtOrderNumber_ValueChanged(object sender, EventArgs e)
        {

        }

        private object lockupdate = new object();

        #region Design

        public void UpdateInstallateurAddress(string installateurAddress)
        {
            txtInstallateurAddress.TextChanged -= txtInstallateurAddress_TextChanged; 
            string installateurAddrValue = installateurAddress;
            installateurAddrValue = installateurAddrValue.Replace("\\n", System.Environment.NewLine);
            txtInstallateurAddress.Text = installateurAddrValue;
            txtInstallateurAddress.TextChanged += txtInstallateurAddress_TextChanged;  
            
        }

        private void txtInstallateurAddress_TextChanged(object sender, EventArgs e)
        {
           string installateurAddrValue = txtInstallateurAddress.Text;
            installateurAddrValue = installateurAddrValue.Replace(System.Environment.NewLine, "\\n");
            ((Pridenia.PBS.Core.BusinessObjects.BuildingInformation)this.bsrcBuildingInformation.DataSource).InstallateurAddress =  installateurAddrValue;
        }

        #endregion
    }
}
