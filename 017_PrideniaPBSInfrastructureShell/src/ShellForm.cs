using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Infrastructure.Interface.Constants;
using Pridenia.PBS.Infrastructure.Interface.Helper;
using log4net;

namespace Pridenia.PBS.Infrastructure.Shell
{
	public class ShellForm : Form,  IShellForm
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(ShellForm));

        /// <summary>
        /// Most recently registered instance, set in the constructor and on every resize.
        /// </summary>
        static ShellForm staticForm;

        private IContainer components;
        private DeckWorkspace _layoutWorkspace;
        private Infragistics.Win.Misc.UltraPanel autoScalePanel;

        [EventPublication("EventTopic://FormClosing", PublicationScope.Global)]
        public event EventHandler<Pridenia.PBS.Infrastructure.Interface.EventArgs<FormClosingEventArgs>> FormClosingEvent;
        public event EventHandler<Pridenia.PBS.Infrastructure.Interface.EventArgs<int, int>> FormDimensions;

        #region send Form dimensions to cmns Core module
        /// <summary>
        /// Raises FormDimensions with height first, then width, both taken from staticForm.
        /// </summary>
        public void SendFormDimensions()
        {
            FormDimensions(staticForm, new Pridenia.PBS.Infrastructure.Interface.EventArgs<int, int>(staticForm.Height, staticForm.Width));
        }
        #endregion

        public ShellForm()
        {
            InitializeComponent();

            // Replaces the name "_layoutWorkspace" set in InitializeComponent;
            // ShellApplication.AfterShellCreated finds the workspace by this name.
            _layoutWorkspace.Name = "WorkspaceNames://LayoutWorkspace";

            this.MinimumSize = new Size(900, 730);

            //AutoScalePanel-size to scaling factor, stored in ScaleHelper
            ScaleHelper.ScaleFactorX = autoScalePanel.Width / 100f;
            // The size is divided by 100, so a panel 125 pixels high gives ScaleFactorY 1.25, and
            // likewise for width.
            ScaleHelper.ScaleFactorY = autoScalePanel.Height / 100f;

            staticForm = this;
            ShellFormInterfaceHelper.setIShellForm(this);

            SizeChanged += new EventHandler(ShellForm_SizeChanged);
        }

        private void ShellForm_Load(object sender, EventArgs e)
        {
        }

        private void ShellForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nothing is raised when no subscriber is attached.
            if (FormClosingEvent != null)
            {
                FormClosingEvent(sender, new Pridenia.PBS.Infrastructure.Interface.EventArgs<FormClosingEventArgs>(e));
            }
        }

        private void ShellForm_SizeChanged(object sender, EventArgs e)
        {
            // Re-registering here keeps the static field and the helper pointing at the form whose
            // size is reported.
            staticForm = this;
            ShellFormInterfaceHelper.setIShellForm(this);

            if (FormDimensions != null)
            {
                FormDimensions(this, new Pridenia.PBS.Infrastructure.Interface.EventArgs<int, int>(this.Height, this.Width));
            }            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-generated. Sizes and positions come from the form's resources, and the
        /// workspace name set here is overwritten in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShellForm));
            this._layoutWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.autoScalePanel = new Infragistics.Win.Misc.UltraPanel();
            this.autoScalePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _layoutWorkspace
            // 
            resources.ApplyResources(this._layoutWorkspace, "_layoutWorkspace");
            this._layoutWorkspace.Name = "_layoutWorkspace";
            // 
            // autoScalePanel
            // 
            resources.ApplyResources(this.autoScalePanel, "autoScalePanel");
            this.autoScalePanel.Name = "autoScalePanel";
            // 
            // ShellForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._layoutWorkspace);
            this.Controls.Add(this.autoScalePanel);
            this.Name = "ShellForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShellForm_FormClosing);
            this.Load += new System.EventHandler(this.ShellForm_Load);
            this.autoScalePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
