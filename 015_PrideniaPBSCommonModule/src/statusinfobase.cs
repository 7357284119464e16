/*
 * Base status-info view holding a flow panel whose client area is laid out by a flow layout
 * manager that centers its children horizontally. The panel and the view both have equal minimum
 * and maximum widths of 250, which fixes the width; height is at least 20 with no upper limit,
 * since a zero maximum height means unbounded. The Hider properties forward sizing members
 * unchanged to the base while hiding them from the property grid and code completion.
 */
using Infragistics.Win.Misc;
using Pridenia.PBS.Infrastructure.Interface;
using System.ComponentModel;

namespace Pridenia.PBS.CommonModule
{
    /// <summary>
    /// Base class for alle status info views
    /// </summary>
    public class StatusInfoBase : BaseView
    {
        #region declaration
        /// The IContainer
        private System.ComponentModel.IContainer components;

        /// The UltraFlowLayoutManager
        private UltraFlowLayoutManager flmStatusInfo;

        /// The UltraPanel
        protected UltraPanel pnlFlow;
        #endregion

        #region constructors & destructors
        /// <summary>
        /// Constructor
        /// </summary>
        public StatusInfoBase()
        {
            InitializeComponent();          
        }

        /// <summary>
        /// Clean all open resources
        /// </summary>
        /// <param name="disposing">bool true or false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Hider
        /// <summary>
        /// Gets or sets a value indicating whether the control resizes automatically.
        /// </summary>
        /// <value>bool true or false</value>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool AutoSize
        {
            // The attributes hide this from the property grid and code completion, and Hidden
            // serialization keeps the designer from writing it into derived views, so subclasses
            // keep the sizing set up here.
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Windows.Forms.AutoSizeMode AutoSizeMode
        {
            get
            {
                return base.AutoSizeMode;
            }
            set
            {
                base.AutoSizeMode = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Drawing.Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        /// <summary>
        /// Overridden only to attach the hiding attributes; the view sets it to 250 by 0, where a
        /// zero height means no maximum height.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override System.Drawing.Size MaximumSize
        {
            get
            {
                return base.MaximumSize;
            }
            set
            {
                base.MaximumSize = value;
            }
        }

        /// <summary>
        /// Set to 250 by 20 here, which together with the maximum fixes the width at 250.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override System.Drawing.Size MinimumSize
        {
            get
            {
                return base.MinimumSize;
            }
            set
            {
                base.MinimumSize = value;
            }
        }
        #endregion

        #region Designer generated code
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
            this.flmStatusInfo.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // StatusInfoBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFlow);
            this.MaximumSize = new System.Drawing.Size(250, 0);
            this.MinimumSize = new System.Drawing.Size(250, 20);
            this.Name = "StatusInfoBase";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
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
