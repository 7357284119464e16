namespace Pridenia.PBS.HomeModule
{
    partial class ChangeUserRolePasswordView
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRole;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNewPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNewPasswordRepeat;
        private Infragistics.Win.Misc.UltraLabel ulChooseRole;
        private Infragistics.Win.Misc.UltraLabel ulNewPassword;
        private Infragistics.Win.Misc.UltraLabel ulNewPasswordRepeat;
        private System.Windows.Forms.BindingSource bscrUser;
        private System.Windows.Forms.ErrorProvider errPasswordNotSame;
        private Infragistics.Win.Misc.UltraLabel ulOldPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utOldPassword;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeUserRolePasswordView));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.uceRole = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uteNewPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bscrUser = new System.Windows.Forms.BindingSource(this.components);
            this.uteNewPasswordRepeat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulChooseRole = new Infragistics.Win.Misc.UltraLabel();
            this.ulNewPassword = new Infragistics.Win.Misc.UltraLabel();
            this.ulNewPasswordRepeat = new Infragistics.Win.Misc.UltraLabel();
            this.errPasswordNotSame = new System.Windows.Forms.ErrorProvider(this.components);
            this.ulOldPassword = new Infragistics.Win.Misc.UltraLabel();
            this.utOldPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNewPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNewPasswordRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errPasswordNotSame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utOldPassword)).BeginInit();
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
            // uceRole
            // 
            this.uceRole.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.uceRole, "uceRole");
            this.uceRole.Name = "uceRole";
            this.uceRole.SelectionChangeCommitted += new System.EventHandler(this.uceRole_SelectionChangeCommitted);
            // 
            // uteNewPassword
            // 
            this.uteNewPassword.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bscrUser, "NewPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uteNewPassword, "uteNewPassword");
            this.uteNewPassword.Name = "uteNewPassword";
            this.uteNewPassword.PasswordChar = '*';
            // 
            // bscrUser
            // 
            this.bscrUser.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.User);
            // 
            // uteNewPasswordRepeat
            // 
            this.uteNewPasswordRepeat.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bscrUser, "NewPasswordRepeat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.uteNewPasswordRepeat, "uteNewPasswordRepeat");
            this.uteNewPasswordRepeat.Name = "uteNewPasswordRepeat";
            this.uteNewPasswordRepeat.PasswordChar = '*';
            // 
            // ulChooseRole
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ulChooseRole.Appearance = appearance3;
            resources.ApplyResources(this.ulChooseRole, "ulChooseRole");
            this.ulChooseRole.Name = "ulChooseRole";
            // 
            // ulNewPassword
            // 
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.ulNewPassword.Appearance = appearance4;
            resources.ApplyResources(this.ulNewPassword, "ulNewPassword");
            this.ulNewPassword.Name = "ulNewPassword";
            // 
            // ulNewPasswordRepeat
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulNewPasswordRepeat.Appearance = appearance1;
            resources.ApplyResources(this.ulNewPasswordRepeat, "ulNewPasswordRepeat");
            this.ulNewPasswordRepeat.Name = "ulNewPasswordRepeat";
            // 
            // errPasswordNotSame
            // 
            this.errPasswordNotSame.ContainerControl = this;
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
            // utOldPassword
            // 
            this.utOldPassword.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bscrUser, "OldPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.utOldPassword, "utOldPassword");
            this.utOldPassword.Name = "utOldPassword";
            this.utOldPassword.PasswordChar = '*';
            // 
            // ChangeUserRolePasswordView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulOldPassword);
            this.Controls.Add(this.utOldPassword);
            this.Controls.Add(this.ulNewPasswordRepeat);
            this.Controls.Add(this.ulNewPassword);
            this.Controls.Add(this.uteNewPasswordRepeat);
            this.Controls.Add(this.uteNewPassword);
            this.Controls.Add(this.uceRole);
            this.Controls.Add(this.ulChooseRole);
            this.Name = "ChangeUserRolePasswordView";
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(" ", Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ulChooseRole, 0);
            this.Controls.SetChildIndex(this.uceRole, 0);
            this.Controls.SetChildIndex(this.uteNewPassword, 0);
            this.Controls.SetChildIndex(this.uteNewPasswordRepeat, 0);
            this.Controls.SetChildIndex(this.ulNewPassword, 0);
            this.Controls.SetChildIndex(this.ulNewPasswordRepeat, 0);
            this.Controls.SetChildIndex(this.utOldPassword, 0);
            this.Controls.SetChildIndex(this.ulOldPassword, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNewPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscrUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNewPasswordRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errPasswordNotSame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utOldPassword)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
