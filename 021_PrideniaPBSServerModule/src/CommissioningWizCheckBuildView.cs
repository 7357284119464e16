/*
 * Shows the build-check step of a commissioning wizard: a teach-information table for a location
 * and a panel with one row control per matching prerequisite. The injected presenter links itself
 * back through the Presenter setter and drives the view through both Bind overloads, EnableUI and
 * BaseURL. OnLoad calls its OnViewReady, so the presenter must be set before loading.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.LocationModule.Controls;
using Pridenia.PBS.ServerModule.Controls;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.ProtocolModule.DataSets;
using Pridenia.PBS.ProtocolModule.Command;
using Infragistics.Win;



namespace Pridenia.PBS.ServerModule {
    [SmartPart]
    public class CommissioningWizCheckBuildView : BaseView, ICommissioningWizCheckBuildView
    {
        private CommissioningWizCheckBuildViewPresenter _presenter;


        /// <summary>
        /// Each row copies this value when Bind creates it, so a later change reaches only rows
        /// built afterwards.
        /// </summary>
        public String BaseURL { get; set; }

        #region member variables

        public CommissioningWizCheckBuildView()
        {
            InitializeComponent();

        }

        #endregion

        #region overrides

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #endregion

        #region Public

        //binds view to incoming data object
        public void Bind(CommissioningBuildCheck items)
        {
            //delete old controls

            for (int i = ulpPrerequisiteList.ClientArea.Controls.Count-1; i >0; i--)
            {
                // Counting down keeps the remaining indices valid. Stopping above 0 keeps the
                // header panel, which InitializeComponent adds as the first child.
                ulpPrerequisiteList.ClientArea.Controls.RemoveAt(i);
            }
            // Flips after each added row, so the first row keeps its default back color, the
            // second is white and the third is default again.
            bool j = false;

            foreach (CommissioningPrerequisite item in items)
            {
                // Prerequisites with any other Name get no row and do not affect the alternation.
                if (item.Name.Equals(CommissioningBuildCheck.getBuildCheckString()))
                {
                    CommissioningWizCheckBuild cs = new CommissioningWizCheckBuild(item);
                    cs.BaseURL = BaseURL;
                    if (j)
                        cs.BackColor = Color.White;
                    ulpPrerequisiteList.ClientArea.Controls.Add(cs);
                    j = !j;
                }
            }
        }

        public void Bind(ILocationInfo objectInfoItem)
        {
            teachInformation1.UpdateTeachInformation(objectInfoItem);
        }

        public void EnableUI(bool enable)
        {
            // The type test skips the header panel, which sits in the same collection.
            foreach(Control c in ulpPrerequisiteList.ClientArea.Controls)
            { 
                if(c is CommissioningWizCheckBuild)
                    ((CommissioningWizCheckBuild)c).OptionsEnabled = enable;
            }

        }

        #endregion

        #region DesignerCode

        /// <summary>
        /// dipose class
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningWizCheckBuildView));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ulpPrerequisiteList = new Infragistics.Win.Misc.UltraPanel();
            this.teachInformation1 = new Pridenia.PBS.LocationModule.Controls.TeachInformationTable();
            this.commissioningWizBuildCheckInfo1 = new Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon();
            this.ulpListHeader = new Infragistics.Win.Misc.UltraPanel();
            this.ulCheckedNo = new Infragistics.Win.Misc.UltraLabel();
            this.ulPrerequisiteText = new Infragistics.Win.Misc.UltraLabel();
            this.ulCheckedYes = new Infragistics.Win.Misc.UltraLabel();
            this.ulCheckedQuestion = new Infragistics.Win.Misc.UltraLabel();
            this.ulHeader = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.ulpPrerequisiteList.ClientArea.SuspendLayout();
            this.ulpPrerequisiteList.SuspendLayout();
            this.ulpListHeader.ClientArea.SuspendLayout();
            this.ulpListHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.ContainerControl = this.ulpPrerequisiteList.ClientArea;
            this.ultraFlowLayoutManager1.VerticalGap = 0;
            // 
            // ulpPrerequisiteList
            // 
            appearance6.BorderColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            this.ulpPrerequisiteList.Appearance = appearance6;
            resources.ApplyResources(this.ulpPrerequisiteList, "ulpPrerequisiteList");
            this.ulpPrerequisiteList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ulpPrerequisiteList.ClientArea
            // 
            this.ulpPrerequisiteList.ClientArea.Controls.Add(this.ulpListHeader);
            this.ulpPrerequisiteList.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulpPrerequisiteList.MaximumSize = new System.Drawing.Size(430, 0);
            this.ulpPrerequisiteList.MinimumSize = new System.Drawing.Size(430, 75);
            this.ulpPrerequisiteList.Name = "ulpPrerequisiteList";
            // 
            // ulpListHeader
            // 
            appearance5.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.ulpListHeader.Appearance = appearance5;
            this.ulpListHeader.ClientArea.Controls.Add(this.ulCheckedNo);
            this.ulpListHeader.ClientArea.Controls.Add(this.ulPrerequisiteText);
            this.ulpListHeader.ClientArea.Controls.Add(this.ulCheckedYes);
            this.ulpListHeader.ClientArea.Controls.Add(this.ulCheckedQuestion);
            // 
            // ulpListHeader.ClientArea
            // 
            resources.ApplyResources(this.ulpListHeader, "ulpListHeader");
            this.ulpListHeader.Name = "ulpListHeader";
            // 
            // ulCheckedNo
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.ulCheckedNo.Appearance = appearance1;
            resources.ApplyResources(this.ulCheckedNo, "ulCheckedNo");
            this.ulCheckedNo.MaximumSize = new System.Drawing.Size(0, 14);
            this.ulCheckedNo.Name = "ulCheckedNo";
            // 
            // ulPrerequisiteText
            // 
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.ulPrerequisiteText.Appearance = appearance2;
            resources.ApplyResources(this.ulPrerequisiteText, "ulPrerequisiteText");
            this.ulPrerequisiteText.MaximumSize = new System.Drawing.Size(200, 0);
            this.ulPrerequisiteText.MinimumSize = new System.Drawing.Size(200, 30);
            this.ulPrerequisiteText.Name = "ulPrerequisiteText";
            // 
            // ulCheckedYes
            // 
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.ulCheckedYes.Appearance = appearance4;
            resources.ApplyResources(this.ulCheckedYes, "ulCheckedYes");
            this.ulCheckedYes.MaximumSize = new System.Drawing.Size(0, 14);
            this.ulCheckedYes.Name = "ulCheckedYes";
            // 
            // ulCheckedQuestion
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ulCheckedQuestion.Appearance = appearance3;
            resources.ApplyResources(this.ulCheckedQuestion, "ulCheckedQuestion");
            this.ulCheckedQuestion.MaximumSize = new System.Drawing.Size(0, 14);
            this.ulCheckedQuestion.Name = "ulCheckedQuestion";
            // 
            // commissioningWizBuildCheckInfo1
            // 
            resources.ApplyResources(this.commissioningWizBuildCheckInfo1, "commissioningWizBuildCheckInfo1");
            this.commissioningWizBuildCheckInfo1.Name = "commissioningWizBuildCheckInfo1";
            // 
            // ulHeader
            // 
            resources.ApplyResources(this.ulHeader, "ulHeader");
            this.ulHeader.Name = "ulHeader";
            this.ulHeader.StyleSetName = "ContentItemArea";
            // 
            // ulpPrerequisiteList
            // 
            this.ulpPrerequisiteList.Location = new System.Drawing.Point(15, 175);
            this.ulpPrerequisiteList.Size = new System.Drawing.Size(430, 130);
            // 
            // teachInformation1
            // 
            this.teachInformation1.Location = new System.Drawing.Point(15, 50);
            this.teachInformation1.Size = new System.Drawing.Size(430, 100);
            // 
            // commissioningWizBuildCheckInfo1
            // 
            this.commissioningWizBuildCheckInfo1.Location = new System.Drawing.Point(15, 285);
            this.commissioningWizBuildCheckInfo1.Size = new System.Drawing.Size(430, 150);
            // 
            // CommissioningWizCheckBuildView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulHeader);
            this.Controls.Add(this.ulpPrerequisiteList);
            this.Controls.Add(this.teachInformation1);
            this.Controls.Add(this.commissioningWizBuildCheckInfo1);
            this.Name = "CommissioningWizCheckBuildView";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ulpPrerequisiteList.ClientArea.ResumeLayout(false);
            this.ulpPrerequisiteList.ResumeLayout(false);
            this.ulpPrerequisiteList.PerformLayout();
            this.ulpListHeader.ClientArea.ResumeLayout(false);
            this.ulpListHeader.ClientArea.PerformLayout();
            this.ulpListHeader.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components;

        private UltraFlowLayoutManager ultraFlowLayoutManager1;
        /// <summary>
        /// Its flow layout manager stacks the header and the rows with no vertical gap.
        /// </summary>
        private UltraPanel ulpPrerequisiteList;
        private UltraLabel ulCheckedNo;
        private UltraLabel ulCheckedYes;
        private UltraLabel ulCheckedQuestion;
        private UltraLabel ulPrerequisiteText;
         private UltraPanel ulpListHeader;
         private UltraLabel ulHeader;
         private Pridenia.PBS.LocationModule.Controls.TeachInformationTable teachInformation1;
         private Pridenia.PBS.CommonModule.Controls.InfoControlWithIcon commissioningWizBuildCheckInfo1;
        #endregion


         /// <summary>
         /// The object builder injects a new presenter here, and the setter links it back to this
         /// view.
         /// </summary>
         [CreateNew]
         public CommissioningWizCheckBuildViewPresenter Presenter
         {
             set
             {
                 _presenter = value;
                 _presenter.View = this;
             }
         }
    }
}
