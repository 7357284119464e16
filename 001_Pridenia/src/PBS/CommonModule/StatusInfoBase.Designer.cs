using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public class StatusInfoBase : BaseView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Infragistics.Win.Misc.UltraFlowLayoutManager flmStatusInfo;

        protected Infragistics.Win.Misc.UltraPanel pnlFlow;

        #region Eigenschaften

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new AutoSizeMode AutoSizeMode
        {
            get { return base.AutoSizeMode; }
            set { base.AutoSizeMode = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Drawing.Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override System.Drawing.Size MaximumSize
        {
            get { return base.MaximumSize; }
            set { base.MaximumSize = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override System.Drawing.Size MinimumSize
        {
            get { return base.MinimumSize; }
            set { base.MinimumSize = value; }
        }

        #endregion //Eigenschaften

        public StatusInfoBase()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusInfoBase));
            this.pnlFlow = new Infragistics.Win.Misc.UltraPanel();
            this.flmStatusInfo = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.pnlFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flmStatusInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFlow
            // 
            resources.ApplyResources(this.pnlFlow, "pnlFlow");
            this.pnlFlow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlFlow.MaximumSize = new System.Drawing.Size(250, 0);
            this.pnlFlow.MinimumSize = new System.Drawing.Size(250, 20);
            this.pnlFlow.Name = "pnlFlow";
            // 
            // flmStatusInfo
            // 
            this.flmStatusInfo.ContainerControl = this.pnlFlow.ClientArea;
            this.flmStatusInfo.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            // 
            // StatusInfoBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFlow);
            this.MaximumSize = new System.Drawing.Size(250, 0);
            this.MinimumSize = new System.Drawing.Size(250, 20);
            this.Name = "StatusInfoBase";
            this.inboxControlStyler1.SetStyleSettings((System.Windows.Forms.Control)(this), new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.pnlFlow.ResumeLayout(false);
            this.pnlFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flmStatusInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
