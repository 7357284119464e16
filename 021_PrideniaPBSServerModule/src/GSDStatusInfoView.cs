/*
 * Shows the status of one GSD item: its name through a binding source, and one of three labels for
 * card present and writable, present and read-only, or missing. The injected presenter decides
 * when Bind is called.
 */
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
  [SmartPart]
  public partial class GSDStatusInfoView : BaseView, IGSDStatusInfoView
  {
    GSDStatusInfoViewPresenter _presenter = null;

    public GSDStatusInfoView()
    {
     
      InitializeComponent();
      
    }

    protected override void OnLoad(System.EventArgs e)
    {
      _presenter.OnViewReady();            // Allow presenter initialize it self before anything else happens
      base.OnLoad(e);
    }

    #region IGSDStatusInfoView Members

    public void Bind(GSD gsdItem)
    {
      // The three conditions are mutually exclusive, so exactly one status label is visible for
      // any item.
      ulbExistingGSD.Visible = gsdItem.SdCardExists && !gsdItem.SdCardReadOnly;
      ulbReadOnlyGSD.Visible = gsdItem.SdCardExists && gsdItem.SdCardReadOnly;
      ulbMissingGSD.Visible = !gsdItem.SdCardExists;
      
      bscrGsd.DataSource = gsdItem;
    }
    #endregion

    /// <summary>
    /// The injected presenter is linked back to this view at once, so _presenter is set before
    /// OnLoad calls OnViewReady.
    /// </summary>
    [CreateNew]
    public GSDStatusInfoViewPresenter Presenter
    {
      set
      {
        _presenter = value;
        _presenter.View = this;
      }
    }
  }
}
