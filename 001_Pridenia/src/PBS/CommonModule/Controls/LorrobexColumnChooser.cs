namespace Pridenia.PBS.CommonModule.Controls
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows.Forms;
  using Infragistics.Shared;
  using Infragistics.Win;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinEditors;
  using Infragistics.Win.UltraWinGrid;

  /// <summary>
  /// Provides a UI where the end user can easily toggle the visiblity of each column (like the
  /// Access Column Chooser.
  /// </summary>
  public class LorrobexColumnChooser : UserControl
  {
    #region Member Variables

    /// <summary>
    /// Set while the chooser changes a checkbox itself, so editor_CheckedChanged does not write the
    /// value back to the column and start a loop.
    /// </summary>
    bool internalChange;
    private IContainer components;
    private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
    /// <summary>
    /// One checkbox per listed column, keyed by the column. The chooser owns these editors and
    /// disposes them in ClearControls.
    /// </summary>
    private Dictionary<UltraGridColumn, UltraCheckEditor> _dict = new Dictionary<UltraGridColumn, UltraCheckEditor>();

    #endregion Member Variables

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="LorrobexColumnChooser"/> class.
    /// </summary>
    public LorrobexColumnChooser()
    {
      this.InitializeComponent();
    }

    #endregion Constructor

    #region Methods

    /// <summary>
    /// Sets the grid.
    /// </summary>
    /// <param name="grid">The grid.</param>
    public void SetGrid( UltraGrid grid )
    {
      // Build one checkbox per column, ordered by the columns' VisiblePosition.
      this.SetupColumnList(grid);
    }

    /// <summary>
    /// Puts the checkboxes back into the columns' current VisiblePosition order. Checkboxes are not
    /// rebuilt, so a column added since SetGrid is not shown.
    /// </summary>
    public void RefreshOrder()
    {
      // SortedList throws on a duplicate key, so two listed columns with the same VisiblePosition
      // make this method throw.
      SortedList<int, UltraGridColumn> tempSortedList = new SortedList<int, UltraGridColumn>();

      foreach ( UltraGridColumn column in _dict.Keys )
      {
        tempSortedList.Add( column.Header.VisiblePosition, column );
      }

      int index = 0;
      foreach ( KeyValuePair<int, UltraGridColumn> columnKVP in tempSortedList )
      {
        UltraGridColumn column = columnKVP.Value;
        UltraCheckEditor editor = _dict[column];
        // Child index 0 comes first, so with the vertical flow layout the checkbox order follows
        // the grid column order.
        this.Controls.SetChildIndex( editor, index );
        ++index;
      }
    }

    private void ClearControls()
    {
#pragma warning disable 618 // for the moment, we won't care about the UNINTENTIONALLY obsolete member
      // Removes the checkboxes from the control before they are disposed below.
      this.Controls.Clear();
#pragma warning restore 618

    // The handlers are detached before Dispose, so an old column that changes later cannot update
    // a disposed checkbox.
    foreach ( KeyValuePair<UltraGridColumn, UltraCheckEditor> kvp in _dict )
    {
      kvp.Key.SubObjectPropChanged -= column_SubObjectPropChanged;
      kvp.Value.CheckedChanged -= editor_CheckedChanged;
      kvp.Value.Dispose();
    }
    _dict.Clear();
    }

    /// <summary>
    /// Builds a SortedList of columns - keyed by their VisiblePostion.
    /// The edit the control's posisition and order of checkboxes to reflect their visible order
    /// </summary>
    /// <param name="grid">Source grid</param>
    private void SetupColumnList(UltraGrid grid)
    {
      this.SuspendLayout();
      // Drops the checkboxes and handlers of any grid set before, so calling SetGrid again does
      // not add a second set.
      this.ClearControls();

      // Build a temporary sorted list and then add them in order.  This prevents a column from hiding when
      // a chaptered column is added ahead of them.
      SortedList<int, UltraGridColumn> tempSortedList = new SortedList<int, UltraGridColumn>();

      // Only band 0 is read, so columns of child bands never appear in the chooser.
      foreach ( UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns )
      {
        // Only add the column if it's not chaptered and not excluded from the column chooser.
        if ( !column.IsChaptered && column.ExcludeFromColumnChooser != ExcludeFromColumnChooser.True )
        {
          // A duplicate VisiblePosition among the included columns throws here.
          tempSortedList.Add( column.Header.VisiblePosition, column );
        }
      }

      foreach ( KeyValuePair<int, UltraGridColumn> columnKVP in tempSortedList )
      {
        UltraGridColumn column = columnKVP.Value;

        UltraCheckEditor editor = new UltraCheckEditor();
        editor.Text = column.Header.Caption;
        // A checked box means the column is visible.
        editor.Checked = !column.Hidden;
        editor.Tag = column;
        editor.AutoSize = true;
        editor.CheckedChanged += this.editor_CheckedChanged;
        // Each column is watched so that a change made in the grid itself shows up in its
        // checkbox.
        column.SubObjectPropChanged += this.column_SubObjectPropChanged;
        this._dict.Add(column, editor);
  
        this.Controls.Add(editor);
      }
      this.ResumeLayout();
    }


    /// <summary>
    /// Keeps a checkbox in step with its column when the column is hidden, shown or moved outside
    /// the chooser.
    /// </summary>
    private void column_SubObjectPropChanged(PropChangeInfo propChange)
    {
      // We're listening for a change in hidden or visible position.  If either occurs,
      // we need to update the check edit in the column chooser.
      UltraGridColumn column = (UltraGridColumn)propChange.Source;
      // Only VisiblePosition and Hidden are handled. Every other property change is ignored.
      PropertyIds id = (PropertyIds)propChange.PropId;
      if (id == PropertyIds.VisiblePosition ||
        id == PropertyIds.Hidden)
      {
        UltraCheckEditor editor;
        // Columns without a checkbox (chaptered or excluded) are skipped.
        if (_dict.TryGetValue(column, out editor) == true)
        {
        this.internalChange = true;
        if (id == PropertyIds.Hidden)
        {
          editor.Checked = !column.Hidden;
        }
        else
        {
          // The grid position is used as the child index as it is. The two match only while every
          // column in band 0 has a checkbox.
          this.Controls.SetChildIndex(editor, column.Header.VisiblePosition);
        }
        this.internalChange = false;
        }
      }
    }

    private void editor_CheckedChanged(object sender, EventArgs e)
    {
      if (this.internalChange)
        return;

      UltraCheckEditor editor = (UltraCheckEditor)sender;
      UltraGridColumn column = (UltraGridColumn)editor.Tag;
      // The column stays visible while the box is checked. Clearing it hides the column.
      column.Hidden = !editor.Checked;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        this.ClearControls();
      }
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LorrobexColumnChooser));
      this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraFlowLayoutManager1
      // 
      this.ultraFlowLayoutManager1.ContainerControl = this;
      this.ultraFlowLayoutManager1.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
      this.ultraFlowLayoutManager1.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.ultraFlowLayoutManager1.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
      this.ultraFlowLayoutManager1.WrapItems = false;
      // 
      // LorrobexColumnChooser
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "LorrobexColumnChooser";
      ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion Methods
  }

}
