namespace Pridenia.PBS.ComponentModule
{
  [global::Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
  partial class WindowContactIbnStatusInfoView
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
        private System.ComponentModel.IContainer components;

    private WindowContactIbnStatusInfoViewPresenter _presenter;

    [global::Microsoft.Practices.ObjectBuilder.CreateNew]
    public WindowContactIbnStatusInfoViewPresenter Presenter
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowContactIbnStatusInfoView));
        Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        this.windowContactBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.ulWindowOpen = new Infragistics.Win.Misc.UltraLabel();
        this.ulWindowOpenText = new Infragistics.Win.Misc.UltraLabel();
        this.ulSerialNo = new Infragistics.Win.Misc.UltraLabel();
        this.ulSerialNoText = new Infragistics.Win.Misc.UltraLabel();
        ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.windowContactBindingSource)).BeginInit();
        this.SuspendLayout();
        // 
        // windowContactBindingSource
        // 
        this.windowContactBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.WindowContact);
        // 
        // ulWindowOpen
        // 
        resources.ApplyResources(this.ulWindowOpen, "ulWindowOpen");
        resources.ApplyResources(appearance10, "appearance10");
        resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
        appearance10.ForceApplyResources = "FontData|";
        this.ulWindowOpen.Appearance = appearance10;
        this.ulWindowOpen.Name = "ulWindowOpen";
        // 
        // ulWindowOpenText
        // 
        resources.ApplyResources(appearance11, "appearance11");
        resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
        appearance11.ForceApplyResources = "FontData|";
        this.ulWindowOpenText.Appearance = appearance11;
        resources.ApplyResources(this.ulWindowOpenText, "ulWindowOpenText");
        this.ulWindowOpenText.Name = "ulWindowOpenText";
        // 
        // ulSerialNo
        // 
        resources.ApplyResources(this.ulSerialNo, "ulSerialNo");
        resources.ApplyResources(appearance5, "appearance5");
        resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
        appearance5.ForceApplyResources = "FontData|";
        this.ulSerialNo.Appearance = appearance5;
        this.ulSerialNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.windowContactBindingSource, "SerialNumberHex", true));
        this.ulSerialNo.Name = "ulSerialNo";
        // 
        // ulSerialNoText
        // 
        resources.ApplyResources(appearance1, "appearance1");
        resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
        appearance1.ForceApplyResources = "FontData|";
        this.ulSerialNoText.Appearance = appearance1;
        resources.ApplyResources(this.ulSerialNoText, "ulSerialNoText");
        this.ulSerialNoText.Name = "ulSerialNoText";
        // 
        // WindowContactIbnStatusInfoView
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.ulWindowOpen);
        this.Controls.Add(this.ulWindowOpenText);
        this.Controls.Add(this.ulSerialNo);
        this.Controls.Add(this.ulSerialNoText);
        this.Name = "WindowContactIbnStatusInfoView";
        this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.False));
        ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.windowContactBindingSource)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.BindingSource windowContactBindingSource;
    private Infragistics.Win.Misc.UltraLabel ulWindowOpen;
    private Infragistics.Win.Misc.UltraLabel ulWindowOpenText;
    private Infragistics.Win.Misc.UltraLabel ulSerialNo;
    private Infragistics.Win.Misc.UltraLabel ulSerialNoText;
  }
}
