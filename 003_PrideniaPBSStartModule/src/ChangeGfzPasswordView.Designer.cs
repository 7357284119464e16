namespace Pridenia.PBS.StartModule
{
    partial class ChangeGfzPasswordView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeGfzPasswordView));
            Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo specialToolTipInfo1 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialToolTipInfo();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.specialHelpProvider1 = new Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialHelpProvider();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulNewPassword = new Infragistics.Win.Misc.UltraLabel();
            this.uteNewPasswordRepeat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bscrChangeGfzPassword = new System.Windows.Forms.BindingSource(this.components);
            this.uteNewPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.errPasswordNotSame = new System.Windows.Forms.ErrorProvider(this.components);
            this.ulOldPassword = new Infragistics.Win.Misc.UltraLabel();
            this.uteOldPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubAccept = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNewPasswordRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrChangeGfzPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNewPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errPasswordNotSame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteOldPassword)).BeginInit();
            this.SuspendLayout();
            // 
            // specialHelpProvider1
            // 
            resources.ApplyResources(this.specialHelpProvider1, "specialHelpProvider1");
            this.specialHelpProvider1.Name = "specialHelpProvider1";
            resources.ApplyResources(specialToolTipInfo1, "specialToolTipInfo1");
            this.specialHelpProvider1.SpecialToolTip = specialToolTipInfo1;
            this.inboxControlStyler1.SetStyleSettings(this.specialHelpProvider1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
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
            // ulNewPassword
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ulNewPassword.Appearance = appearance3;
            resources.ApplyResources(this.ulNewPassword, "ulNewPassword");
            this.ulNewPassword.Name = "ulNewPassword";
            // 
            // uteNewPasswordRepeat
            // 
            this.uteNewPasswordRepeat.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bscrChangeGfzPassword, "NewPasswordRepeat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uteNewPasswordRepeat, "uteNewPasswordRepeat");
            this.uteNewPasswordRepeat.Name = "uteNewPasswordRepeat";
            this.uteNewPasswordRepeat.PasswordChar = '*';
            // 
            // bscrChangeGfzPassword
            // 
            this.bscrChangeGfzPassword.DataSource = typeof(Pridenia.PBS.Core.General.ChangeGfzPassword);
            // 
            // uteNewPassword
            // 
            this.uteNewPassword.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bscrChangeGfzPassword, "NewPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uteNewPassword, "uteNewPassword");
            this.uteNewPassword.Name = "uteNewPassword";
            this.uteNewPassword.PasswordChar = '*';
            // 
            // errPasswordNotSame
            // 
            this.errPasswordNotSame.ContainerControl = this;
            this.errPasswordNotSame.DataSource = this.bscrChangeGfzPassword;
            // 
            // ulOldPassword
            // 
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.ulOldPassword.Appearance = appearance2;
            resources.ApplyResources(this.ulOldPassword, "ulOldPassword");
            this.ulOldPassword.Name = "ulOldPassword";
            // 
            // uteOldPassword
            // 
            this.uteOldPassword.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bscrChangeGfzPassword, "OldPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uteOldPassword, "uteOldPassword");
            this.uteOldPassword.Name = "uteOldPassword";
            this.uteOldPassword.PasswordChar = '*';
            // 
            // ubCancel
            // 
            resources.ApplyResources(this.ubCancel, "ubCancel");
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ubAccept
            // 
            resources.ApplyResources(this.ubAccept, "ubAccept");
            this.ubAccept.Name = "ubAccept";
            this.ubAccept.Click += new System.EventHandler(this.ubSave_Click);
            // 
            // ChangeGfzPasswordView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.specialHelpProvider1);
            this.Controls.Add(this.ulOldPassword);
            this.Controls.Add(this.uteOldPassword);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ulNewPassword);
            this.Controls.Add(this.uteNewPasswordRepeat);
            this.Controls.Add(this.uteNewPassword);
            this.Controls.Add(this.ubAccept);
            this.Controls.Add(this.ubCancel);
            this.Name = "ChangeGfzPasswordView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNewPasswordRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrChangeGfzPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNewPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errPasswordNotSame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteOldPassword)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Pridenia.PBS.Infrastructure.Interface.SpecialControls.SpecialHelpProvider specialHelpProvider1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ulNewPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNewPasswordRepeat;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNewPassword;
        private System.Windows.Forms.ErrorProvider errPasswordNotSame;
        private System.Windows.Forms.BindingSource bscrChangeGfzPassword;
        private Infragistics.Win.Misc.UltraLabel ulOldPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteOldPassword;
        protected Infragistics.Win.Misc.UltraButton ubCancel;
        protected Infragistics.Win.Misc.UltraButton ubAccept;
    }
}
