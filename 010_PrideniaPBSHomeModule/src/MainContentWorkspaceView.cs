namespace Pridenia.PBS.HomeModule
    {
        using System;
        using System.ComponentModel;
        using System.Windows.Forms;

        using Pridenia.PBS.Infrastructure.Interface;

        using Infragistics.Shared;
        using Infragistics.Win.UltraWinTabControl;

        using Microsoft.Practices.CompositeUI.EventBroker;
        using Microsoft.Practices.CompositeUI.SmartParts;
        using Microsoft.Practices.ObjectBuilder;
        using Microsoft.Practices.CompositeUI.WinForms;

        using Infragistics.Practices.CompositeUI.WinForms;

        [SmartPart]
        public class MainContentWorkspaceView : System.Windows.Forms.UserControl, IMainContentWorkspaceView
        {
            #region Private fields

            /// <summary>
            /// One-shot flag set after OnSetContext has selected a tab; from then on every
            /// SetContext event returns at once and the user's tab choice is left alone.
            /// </summary>
            private bool             _isFirstTabInitialSelected;
            private IContainer       components = null;
            private Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace utwSelectionArea;
            /// <summary>
            /// Shared controls page of utwSelectionArea; OnSetContext reads its TabControl to check
            /// whether any tab has been added yet.
            /// </summary>
            private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabPage;
            private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace dwFunctionArea;
            private Infragistics.Win.Misc.UltraPanel pnlSpace;
            private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace dwBreadcrumbArea;
            
            #endregion

            #region Dependency-Injected properties

            private MainContentWorkspaceViewPresenter _presenter;

            /// <summary>
            /// The object builder creates a new presenter for each view and injects it here. The
            /// setter links the presenter back to this view, and OnLoad needs it to be set.
            /// </summary>
            [CreateNew]
            public MainContentWorkspaceViewPresenter Presenter
            {
                set
                    {
                         _presenter = value;
                         _presenter.View = this;
                    }
                }

            #endregion

            #region Constructors

            /// <summary>
            /// Constructs a new instance of <see cref="MainContentWorkspaceView"/>.
            /// </summary>
            public MainContentWorkspaceView()
            {
                InitializeComponent();

                // Set names
                utwSelectionArea.Name = "Workspace://MainContentSelectionWS";
                // These names must be set after InitializeComponent, which assigns the designer
                // names; work items index their Workspaces by exactly these strings.
                dwFunctionArea.Name = "Workspace://MainContentFunctionWS";
                dwBreadcrumbArea.Name = "Workspace://MainContentBreadcrumbsWS";
            }
            #endregion

            #region Overridden methods

            /// <summary>
            /// Raises the <see cref="UserControl.Load"/> event.
            /// </summary>
            /// <param name="e">The event arguments.</param>
            protected override void OnLoad(EventArgs e)
            {
                // Called before base.OnLoad, so the presenter's ready step runs before any Load
                // handlers of this control.
                _presenter.OnViewReady();

                base.OnLoad(e);
            } 
            #endregion

            #region Public event-handlers

            /// <summary>
            /// Subscribe to "Events.SetContext" Event
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            [EventSubscription("EventTopic://SetContext", ThreadOption.UserInterface)]
            public void OnSetContext(object sender, EventArgs<UIContext> e)
            {
                // return if UltraTabWorkSpace is empty or context.View is the first in UltraTabWS.
                if (_isFirstTabInitialSelected)
                {
                    return;
                }

                // Example: SetContext with UIContext.Using, arriving after the tree and list tabs
                // were shown, passes this check. The same event before any tab exists, or with
                // Default or View1, leaves the flag unset, so a later event can still select.
                if (tabPage.TabControl.Tabs.Count == 0 || e.Data == UIContext.Default || e.Data == UIContext.View1)
                {
                    return;
                }

                // Search all visible tabs in the tab control...
                UltraTab firstUltraTab = utwSelectionArea.VisibleTabs.FirstSelectableTab;

                // FirstSelectableTab is null when no visible tab can be selected; the flag then
                // stays false.
                if (null == firstUltraTab)
                {
                    return;
                }

                firstUltraTab.Active = true;
                firstUltraTab.Selected = true;

                _isFirstTabInitialSelected = true;
            }

            #endregion
            #region Clean up any resources being used.

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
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
            #endregion

            #region Windows Form Designer generated code

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainContentWorkspaceView));
                this.dwFunctionArea = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
                this.utwSelectionArea = new Infragistics.Practices.CompositeUI.WinForms.UltraTabWorkspace();
                this.tabPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
                this.pnlSpace = new Infragistics.Win.Misc.UltraPanel();
                this.dwBreadcrumbArea = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
                ((System.ComponentModel.ISupportInitialize)(this.utwSelectionArea)).BeginInit();
                this.utwSelectionArea.SuspendLayout();
                this.pnlSpace.SuspendLayout();
                this.SuspendLayout();
                // 
                // dwFunctionArea
                // 
                resources.ApplyResources(this.dwFunctionArea, "dwFunctionArea");
                this.dwFunctionArea.Name = "dwFunctionArea";
                this.dwFunctionArea.TabStop = false;
                // 
                // utwSelectionArea
                // 
                resources.ApplyResources(this.utwSelectionArea, "utwSelectionArea");
                this.utwSelectionArea.Controls.Add(this.tabPage);
                this.utwSelectionArea.Name = "utwSelectionArea";
                this.utwSelectionArea.SharedControlsPage = this.tabPage;
                this.utwSelectionArea.ShowToolTips = false;
                this.utwSelectionArea.SpaceBeforeTabs = 10;
                this.utwSelectionArea.TabPadding = new System.Drawing.Size(8, 1);
                this.utwSelectionArea.TabSize = new System.Drawing.Size(0, 22);
                this.utwSelectionArea.TabStop = false;
                // 
                // tabPage
                // 
                resources.ApplyResources(this.tabPage, "tabPage");
                this.tabPage.Name = "tabPage";
                // 
                // pnlSpace
                // 
                resources.ApplyResources(this.pnlSpace, "pnlSpace");
                this.pnlSpace.Name = "pnlSpace";
                this.pnlSpace.StyleSetName = "SpacePanel";
                // 
                // dwBreadcrumbArea
                // 
                resources.ApplyResources(this.dwBreadcrumbArea, "dwBreadcrumbArea");
                this.dwBreadcrumbArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
                this.dwBreadcrumbArea.Name = "dwBreadcrumbArea";
                this.dwBreadcrumbArea.TabStop = false;
                // 
                // MainContentWorkspaceView
                // 
                resources.ApplyResources(this, "$this");
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.dwBreadcrumbArea);
                this.Controls.Add(this.utwSelectionArea);
                this.Controls.Add(this.pnlSpace);
                this.Controls.Add(this.dwFunctionArea);
                this.Name = "MainContentWorkspaceView";
                ((System.ComponentModel.ISupportInitialize)(this.utwSelectionArea)).EndInit();
                this.utwSelectionArea.ResumeLayout(false);
                this.pnlSpace.ResumeLayout(false);
                this.ResumeLayout(false);

            }
            #endregion
        }
        }
