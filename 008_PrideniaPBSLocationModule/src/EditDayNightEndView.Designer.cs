namespace Pridenia.PBS.LocationModule
{
  using System.ComponentModel;
  using Infragistics.Win;
  using Pridenia.PBS.CommonModule;
  using Pridenia.PBS.LocationModule.Controls;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinEditors;
  using Pridenia.PBS.Infrastructure.Interface;

  partial class EditDayNightEndView
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditDayNightEndView));
      this.ulDayEndName = new Infragistics.Win.Misc.UltraLabel();
      this.ulNightEndName = new Infragistics.Win.Misc.UltraLabel();
      this.ulSaveCancelHeader = new Infragistics.Win.Misc.UltraLabel();
      this.ulDayEndTime = new Infragistics.Win.Misc.UltraLabel();
      this.ulNightEndTime = new Infragistics.Win.Misc.UltraLabel();
      this.udteDayEndValue = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.dayNightTimeBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.udteNightEndValue = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.pnlOffline = new Infragistics.Win.Misc.UltraPanel();
      this.inheritLink = new Pridenia.PBS.LocationModule.Controls.InheritanceLink();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.udteDayEndValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dayNightTimeBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.udteNightEndValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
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
      // 
      // pnlButtons
      // 
      resources.ApplyResources(this.pnlButtons, "pnlButtons");
      // 
      // ulDayEndName
      // 
      resources.ApplyResources(this.ulDayEndName, "ulDayEndName");
      this.ulDayEndName.Name = "ulDayEndName";
      // 
      // ulNightEndName
      // 
      resources.ApplyResources(this.ulNightEndName, "ulNightEndName");
      this.ulNightEndName.Name = "ulNightEndName";
      // 
      // ulSaveCancelHeader
      // 
      resources.ApplyResources(this.ulSaveCancelHeader, "ulSaveCancelHeader");
      this.ulSaveCancelHeader.Name = "ulSaveCancelHeader";
      // 
      // ulDayEndTime
      // 
      resources.ApplyResources(this.ulDayEndTime, "ulDayEndTime");
      this.ulDayEndTime.Name = "ulDayEndTime";
      // 
      // ulNightEndTime
      // 
      resources.ApplyResources(this.ulNightEndTime, "ulNightEndTime");
      this.ulNightEndTime.Name = "ulNightEndTime";
      // 
      // udteDayEndValue
      // 
      this.udteDayEndValue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dayNightTimeBindingSource, "DayEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.udteDayEndValue.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.dayNightTimeBindingSource, "InheritInactive", true));
      this.udteDayEndValue.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
      resources.ApplyResources(this.udteDayEndValue, "udteDayEndValue");
      this.udteDayEndValue.MaskInput = "{LOC}hh:mm";
      this.udteDayEndValue.Name = "udteDayEndValue";
      this.udteDayEndValue.PromptChar = ' ';
      this.udteDayEndValue.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.udteDayEndValue.SpinWrap = true;
      this.udteDayEndValue.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      // 
      // dayNightTimeBindingSource
      // 
      this.dayNightTimeBindingSource.DataSource = typeof(Pridenia.PBS.Core.BusinessObjects.DayNightTime);
      // 
      // udteNightEndValue
      // 
      this.udteNightEndValue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dayNightTimeBindingSource, "NightEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.udteNightEndValue.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.dayNightTimeBindingSource, "InheritInactive", true));
      this.udteNightEndValue.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
      resources.ApplyResources(this.udteNightEndValue, "udteNightEndValue");
      this.udteNightEndValue.MaskInput = "{LOC}hh:mm";
      this.udteNightEndValue.Name = "udteNightEndValue";
      this.udteNightEndValue.PromptChar = ' ';
      this.udteNightEndValue.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.udteNightEndValue.SpinWrap = true;
      this.udteNightEndValue.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      this.errorProvider.DataSource = this.dayNightTimeBindingSource;
      // 
      // pnlOffline
      // 
      resources.ApplyResources(this.pnlOffline, "pnlOffline");
      // 
      // pnlOffline.ClientArea
      // 
      this.pnlOffline.ClientArea.Controls.Add(this.udteDayEndValue);
      this.pnlOffline.ClientArea.Controls.Add(this.udteNightEndValue);
      this.pnlOffline.Name = "pnlOffline";
      // 
      // inheritLink
      // 
      this.inheritLink.DataBindings.Add(new System.Windows.Forms.Binding("InheritanceActive", this.dayNightTimeBindingSource, "InheritActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.inheritLink.DataBindings.Add(new System.Windows.Forms.Binding("ParentComponentId", this.dayNightTimeBindingSource, "ParentComponentId", true));
      this.inheritLink.DataBindings.Add(new System.Windows.Forms.Binding("ParentDataObjectType", this.dayNightTimeBindingSource, "ParentDataObjectType", true));
      this.inheritLink.DataBindings.Add(new System.Windows.Forms.Binding("DataObjectType", this.dayNightTimeBindingSource, "DataObjectType", true));
      resources.ApplyResources(this.inheritLink, "inheritLink");
      this.inheritLink.Name = "inheritLink";
      this.inheritLink.LinkClicked += new System.EventHandler<Pridenia.PBS.LocationModule.Controls.LinkClickedEventArgs>(this.inheritLink_LinkClicked);
      // 
      // EditDayNightEndView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnlOffline);
      this.Controls.Add(this.ulNightEndTime);
      this.Controls.Add(this.ulDayEndTime);
      this.Controls.Add(this.ulSaveCancelHeader);
      this.Controls.Add(this.ulNightEndName);
      this.Controls.Add(this.ulDayEndName);
      this.Controls.Add(this.inheritLink);
      this.Name = "EditDayNightEndView";
      this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.inheritLink, 0);
      this.Controls.SetChildIndex(this.ulDayEndName, 0);
      this.Controls.SetChildIndex(this.ulNightEndName, 0);
      this.Controls.SetChildIndex(this.ulSaveCancelHeader, 0);
      this.Controls.SetChildIndex(this.ulDayEndTime, 0);
      this.Controls.SetChildIndex(this.ulNightEndTime, 0);
      this.Controls.SetChildIndex(this.pnlOffline, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.udteDayEndValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dayNightTimeBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.udteNightEndValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.pnlOffline.ClientArea.ResumeLayout(false);
      this.pnlOffline.ClientArea.PerformLayout();
      this.pnlOffline.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private UltraLabel ulDayEndName;
    private UltraLabel ulNightEndName;
    private UltraLabel ulSaveCancelHeader;
    private UltraLabel ulDayEndTime;
    private UltraLabel ulNightEndTime;
    private UltraDateTimeEditor udteDayEndValue;
    private UltraDateTimeEditor udteNightEndValue;
    private System.Windows.Forms.BindingSource dayNightTimeBindingSource;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private InheritanceLink inheritLink;
    private UltraPanel pnlOffline;
  }
}
