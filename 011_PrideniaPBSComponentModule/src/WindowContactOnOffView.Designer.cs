namespace Pridenia.PBS.ComponentModule
{
  [global::Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
  partial class WindowContactOnOffView
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
        private System.ComponentModel.IContainer components;

    private WindowContactOnOffViewPresenter _presenter;

    [global::Microsoft.Practices.ObjectBuilder.CreateNew]
    public WindowContactOnOffViewPresenter Presenter
    {
      set
      {
        this._presenter = value;
        this._presenter.View = this;
      }
    }

    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    { 
      if (disposing)
      {
        if (_presenter != null) _presenter.Dispose();
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowContactOnOffView));
        this.uceWindowContactOnOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.bsrcVentDetectorActive = new System.Windows.Forms.BindingSource(this.components);
        this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
        this.pnlButtons.ClientArea.SuspendLayout();
        this.pnlButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.uceWindowContactOnOff)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bsrcVentDetectorActive)).BeginInit();
        this.pnlOffline.ClientArea.SuspendLayout();
        this.pnlOffline.SuspendLayout();
        this.SuspendLayout();
        // 
        // ubCancel
        // 
        this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
        // 
        // ubAccept
        // 
        this.ubAccept.Click += new System.EventHandler(this.ubSave_Click);
        resources.ApplyResources(this.pnlButtons, "pnlButtons");
        // 
        // uceWindowContactOnOff
        // 
        resources.ApplyResources(this.uceWindowContactOnOff, "uceWindowContactOnOff");
        this.uceWindowContactOnOff.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrcVentDetectorActive, "VentDetectorActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.uceWindowContactOnOff.Name = "uceWindowContactOnOff";
        // 
        // bsrcVentDetectorActive
        // 
        this.bsrcVentDetectorActive.DataSource = typeof(bool);
        // 
        // pnlOffline
        // 
        resources.ApplyResources(this.pnlOffline, "pnlOffline");
        // 
        // pnlOffline.ClientArea
        // 
        this.pnlOffline.ClientArea.Controls.Add(this.uceWindowContactOnOff);
        this.pnlOffline.Name = "pnlOffline";
        // 
        // WindowContactOnOffView
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.pnlOffline);
        this.Name = "WindowContactOnOffView";
        this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.False));
        this.Controls.SetChildIndex(this.pnlOffline, 0);
        this.Controls.SetChildIndex(this.pnlButtons, 0);
        this.pnlButtons.ClientArea.ResumeLayout(false);
        this.pnlButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uceWindowContactOnOff)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bsrcVentDetectorActive)).EndInit();
        this.pnlOffline.ClientArea.ResumeLayout(false);
        this.pnlOffline.ClientArea.PerformLayout();
        this.pnlOffline.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceWindowContactOnOff;
    private System.Windows.Forms.BindingSource bsrcVentDetectorActive;
    private Infragistics.Win.Misc.UltraPanel pnlOffline;
  }
}
