namespace Pridenia.PBS.CommonModule.Controls
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using Infragistics.Win;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinGrid;

  /// <summary>
  /// A custom UI that appears in the PopupControlContainer that gets displayed
  /// when the Options button is clicked.
  /// </summary>
  public class LorrobexGridOptions : UserControl
  {
    /// <summary>
    /// Null until SetGrid is called. EnableDisableClearAllFilters checks for null, but the click
    /// handlers do not.
    /// </summary>
    private UltraGrid _sourceGrid;
    /// <summary>
    /// Raised by the reset button. A subscriber must restore the default columns, and the chooser
    /// reorders itself after that.
    /// </summary>
    public event EventHandler ResetToDefault;
    private IContainer components;
    private UltraPanel ultraPanel1;
    private LorrobexColumnChooser lorrobexColumnChooser1;
    private UltraLabel ulLineSeparator;
    private UltraButton btnClearFilters;
    private UltraButton btnResetToDefaultColumns;

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="LorrobexGridOptions"/> class.
    /// </summary>
    public LorrobexGridOptions()
    {
      this.InitializeComponent();
    }

    #endregion Constructor

    #region Methods

    /// <summary>
    /// Sets the grid.
    /// </summary>
    /// <param name="sourceGrid">The source grid.</param>
    public void SetGrid(UltraGrid sourceGrid)
    {
      _sourceGrid = sourceGrid;
      this.EnableDisableClearAllFilters();
      this.lorrobexColumnChooser1.SetGrid(sourceGrid);
    }


    /// <summary>
    /// True when at least one column filter on the root rows has a condition.
    /// </summary>
    private bool AnyFiltersApplied()
    {
      foreach ( ColumnFilter columnfilter in _sourceGrid.Rows.ColumnFilters )
      {
        if ( columnfilter.FilterConditions.Count > 0 )
        {
          return true;
        }
      }
      return false;
    }


    /// <summary>
    /// Handles the Click event of the btnResetToDefaultColumns control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void btnResetToDefaultColumns_Click(object sender, EventArgs e)
    {
      if (this.ResetToDefault != null)
        this.ResetToDefault(this, EventArgs.Empty);
      // Runs after the subscribers, so the checkboxes follow the positions the reset has just set.
      lorrobexColumnChooser1.RefreshOrder();
    }

    /// <summary>
    /// Handles the Click event of the btnClearFilters control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void btnClearFilters_Click(object sender, EventArgs e)
    {
      _sourceGrid.Rows.ColumnFilters.ClearAllFilters();
      // Disabled right away because no filters are left once they are cleared.
      this.btnClearFilters.Enabled = false;
    }

    /// <summary>
    /// Handles the VisibleChanged event of the LorrobexGridOptions control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void LorrobexGridOptions_VisibleChanged(object sender, EventArgs e)
    {
      // Checked again each time the popup shows, because filters may have changed in the grid
      // while it was hidden.
      this.EnableDisableClearAllFilters();
    }

    /// <summary>
    /// If there are no filters in place, disable the Clear All Filters button.
    /// </summary>
    private void EnableDisableClearAllFilters()
    {
      if (this._sourceGrid == null)
        return;
      this.btnClearFilters.Enabled = this.AnyFiltersApplied();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LorrobexGridOptions));
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.lorrobexColumnChooser1 = new Pridenia.PBS.CommonModule.Controls.LorrobexColumnChooser();
      this.ulLineSeparator = new Infragistics.Win.Misc.UltraLabel();
      this.btnClearFilters = new Infragistics.Win.Misc.UltraButton();
      this.btnResetToDefaultColumns = new Infragistics.Win.Misc.UltraButton();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraPanel1
      // 
      this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      // 
      // ultraPanel1.ClientArea
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.lorrobexColumnChooser1);
      this.ultraPanel1.ClientArea.Controls.Add(this.ulLineSeparator);
      this.ultraPanel1.ClientArea.Controls.Add(this.btnClearFilters);
      this.ultraPanel1.ClientArea.Controls.Add(this.btnResetToDefaultColumns);
      resources.ApplyResources(this.ultraPanel1, "ultraPanel1");
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.StyleSetName = "ListOptionsPopup";
      // 
      // lorrobexColumnChooser1
      // 
      resources.ApplyResources(this.lorrobexColumnChooser1, "lorrobexColumnChooser1");
      this.lorrobexColumnChooser1.Name = "lorrobexColumnChooser1";
      // 
      // ulLineSeparator
      // 
      this.ulLineSeparator.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
      resources.ApplyResources(this.ulLineSeparator, "ulLineSeparator");
      this.ulLineSeparator.Name = "ulLineSeparator";
      // 
      // btnClearFilters
      // 
      resources.ApplyResources(appearance2, "appearance2");
      resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
      appearance2.ForceApplyResources = "FontData|";
      this.btnClearFilters.Appearance = appearance2;
      this.btnClearFilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
      resources.ApplyResources(this.btnClearFilters, "btnClearFilters");
      this.btnClearFilters.Name = "btnClearFilters";
      this.btnClearFilters.ShowFocusRect = false;
      this.btnClearFilters.ShowOutline = false;
      this.btnClearFilters.StyleSetName = "ListOptionsPopup";
      this.btnClearFilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.btnClearFilters.Click += new System.EventHandler(this.btnClearFilters_Click);
      // 
      // btnResetToDefaultColumns
      // 
      resources.ApplyResources(appearance1, "appearance1");
      resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
      appearance1.ForceApplyResources = "FontData|";
      this.btnResetToDefaultColumns.Appearance = appearance1;
      this.btnResetToDefaultColumns.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
      resources.ApplyResources(this.btnResetToDefaultColumns, "btnResetToDefaultColumns");
      this.btnResetToDefaultColumns.Name = "btnResetToDefaultColumns";
      this.btnResetToDefaultColumns.ShowFocusRect = false;
      this.btnResetToDefaultColumns.ShowOutline = false;
      this.btnResetToDefaultColumns.StyleSetName = "ListOptionsPopup";
      this.btnResetToDefaultColumns.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.btnResetToDefaultColumns.Click += new System.EventHandler(this.btnResetToDefaultColumns_Click);
      // 
      // LorrobexGridOptions
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ultraPanel1);
      this.Name = "LorrobexGridOptions";
      this.VisibleChanged += new System.EventHandler(this.LorrobexGridOptions_VisibleChanged);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion Methods
  }

}
