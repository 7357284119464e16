/*
 * Shows a caption label above an outer panel that holds an inner panel, and exposes the inner
 * panel as ControlContainer so that child controls end up inside it. Caption reads and writes the
 * label text directly, with no field of its own. The constructor sets the caption only after
 * InitializeComponent has created the label, then passes both panels to a shared styling helper.
 * The companion designer turns on design mode for the inner panel so it can be edited in the forms
 * designer, and it moves dropped controls into that panel.
 */
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;
using Designers = System.Windows.Forms.Design;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Pridenia.PBS.Infrastructure.Interface.Helper;
using System.Drawing;
using System;


namespace Pridenia.PBS.CommonModule.Controls
{
  [Designer(typeof(CaptionPanelDesigner))]
  public class CaptionPanel : UserControl
  {
    #region Fields

    private System.ComponentModel.IContainer components = null;
    private UltraLabel ulInfoHeader;
    private UltraPanel pnlOuter;
    private UltraPanel pnlInner;

    #endregion Fields

    #region Properties

    [NotifyParentProperty(true)]
    [DefaultValue("Title")]
    [Localizable(true)]
    public String Caption
    {
      get
      {
        return ulInfoHeader.Text;
      }
      set
      {
        ulInfoHeader.Text = value;
      }
    }

    /// <summary>
    /// Content serialization makes the designer write out the inner panel's children rather than
    /// the panel reference. The setter only swaps the field; it does not add the new panel to
    /// pnlOuter.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public UltraPanel ControlContainer
    {
      get { return pnlInner; }
      set { pnlInner = value; }
    }

    #endregion Properties

    #region Constructors

    public CaptionPanel()
    {
      InitializeComponent();

      /// Titel setzen
      this.Caption = "Title";
      // Must follow InitializeComponent, because both panels are created there.
      Functions.SetupPanelGuiDesign(pnlOuter, pnlInner);
    }

    #endregion Constructors

    #region Designer

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(CaptionPanel));
      this.ulInfoHeader = new UltraLabel();
      this.pnlOuter = new UltraPanel();
      this.pnlInner = new UltraPanel();
      this.pnlOuter.ClientArea.SuspendLayout();
      this.pnlOuter.SuspendLayout();
      this.pnlInner.SuspendLayout();
      this.SuspendLayout();
      // 
      // ulInfoHeader
      // 
      resources.ApplyResources(this.ulInfoHeader, "ulInfoHeader");
      this.ulInfoHeader.Name = "ulInfoHeader";
      this.ulInfoHeader.StyleSetName = "ContentItemArea";
      this.ulInfoHeader.WrapText = false;
      // 
      // pnlOuter
      // 
      resources.ApplyResources(this.pnlOuter, "pnlOuter");
      // 
      // pnlOuter.ClientArea
      // 
      this.pnlOuter.ClientArea.Controls.Add(this.pnlInner);
      this.pnlOuter.Name = "pnlOuter";
      // 
      // pnlInner
      // 
      resources.ApplyResources(this.pnlInner, "pnlInner");
      this.pnlInner.Name = "pnlInner";
      // 
      // CaptionPanel
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnlOuter);
      this.Controls.Add(this.ulInfoHeader);
      this.Name = "CaptionPanel";
      this.pnlOuter.ClientArea.ResumeLayout(false);
      this.pnlOuter.ResumeLayout(false);
      this.pnlInner.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion Designer
  }

  [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
  public class CaptionPanelDesigner : ControlDesigner
  {
    #region Fields

    private CaptionPanel _captionPanel;

    #endregion Fields

    #region Methods

    public override void Initialize(IComponent component)
    {
      base.Initialize(component);
      // The cast throws InvalidCastException if this designer is attached to any other component
      // type.
      _captionPanel = (CaptionPanel)component;
      // The name passed here matches the property that exposes the panel, so the designer can
      // reach the panel through that property.
      EnableDesignMode(_captionPanel.ControlContainer, "ControlContainer");
    }

    protected override void OnDragDrop(DragEventArgs e)
    {
      base.OnDragDrop(e);
      // If the drag data carries no Control, the as-cast yields null and nothing is added.
      Control control = e.Data.GetData(typeof(Control)) as Control;
      if (control != null)
        _captionPanel.ControlContainer.Controls.Add(control);
    }

	#endregion Methods
	
  }
}
