using Pridenia.PBS.ServerModule.Controls;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.ServerModule.Properties;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Pridenia.PBS.ServerModule
{
  [SmartPart]
  public partial class CommissioningWizCheckPrerequisiteView : BaseView, ICommissioningWizCheckPrerequisiteView
  {
    CommissioningWizCheckPrerequisiteViewPresenter _presenter;
    public string BaseURL { get; set; }

    public CommissioningWizCheckPrerequisiteView()
    {
      InitializeComponent();
      ulpPrerequisiteList.SizeChanged += ulpPrerequisiteList_SizeChanged;
    }

    /// <summary>
    /// The rows grow with their wrapped text, so the date and time part follows below the list
    /// instead of at a fixed place the grown list would cover.
    /// </summary>
    private void ulpPrerequisiteList_SizeChanged(object sender, EventArgs e)
    {
      ulClockHeader.Top = ulpPrerequisiteList.Bottom + 16;
      timeDateView.Top = ulClockHeader.Top + 25;
      Height = Math.Max(Height, timeDateView.Bottom + 8);
    }

    /// <summary>
    /// The presenter must already be injected; it binds before base load handlers run.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      _presenter.OnViewReady();
      base.OnLoad( e );
    }

    /// <summary>
    /// Clears and rebuilds the rows. The loop runs backwards and stops above index 0, so the header
    /// panel from the designer stays first and removals don't shift the remaining indices.
    /// </summary>
    public void Bind(CommissioningPrerequisites items)
    {
      //remove the outdated items
      for (int i = this.ulpPrerequisiteList.ClientArea.Controls.Count - 1; i > 0; i--)
      {
        this.ulpPrerequisiteList.ClientArea.Controls.RemoveAt(i);
      }

      bool flag = false;
      foreach (CommissioningPrerequisite item in items)
      {
        // The build-check entry gets no row here.
        if (!item.Name.Equals(CommissioningPrerequisites.getBuildCheckString()))
        {
          CommissioningWizCheckPrerequisite ctrl = new CommissioningWizCheckPrerequisite(item);
          ctrl.BaseURL = BaseURL;
          // Rows alternate colours: the first row keeps the panel's default and every second shown
          // row is white.
          if (flag)
            ctrl.BackColor = System.Drawing.Color.White;
          this.ulpPrerequisiteList.ClientArea.Controls.Add(ctrl);
          flag = !flag; // switch backcolor of prerequisiteControl
        }
      }
      // The panel takes its size before the rows are placed; a second layout fits it to the
      // placed rows, so the last row is not cut off.
      this.ulpPrerequisiteList.ClientArea.PerformLayout();
    }

    public void EnableUI(bool enable)
    {
      foreach(Control ctrl in this.ulpPrerequisiteList.ClientArea.Controls)
      {
        // The type test skips the header panel, which has no options.
        if (ctrl is CommissioningWizCheckPrerequisite)
        {
          (ctrl as CommissioningWizCheckPrerequisite).OptionsEnabled = enable;
        }
      }
    }

    protected override void Dispose( bool disposing )
    {
      if ( disposing )
      {
        if (_presenter != null)
          _presenter.Dispose();
        if ( components != null )
          components.Dispose();
      }
      base.Dispose( disposing );
    }

    [CreateNew]
    public CommissioningWizCheckPrerequisiteViewPresenter Presenter
    {
      set
      {
        _presenter = value;
        _presenter.View = this;
      }
    }
  }
}
