    namespace Pridenia.PBS.HomeModule
    {
        using System;
        using System.ComponentModel;
        using System.Windows.Forms;

        using Pridenia.PBS.Infrastructure.Interface;

        using Microsoft.Practices.ObjectBuilder;
        using Microsoft.Practices.CompositeUI.SmartParts;
        using Microsoft.Practices.CompositeUI.WinForms;

        [SmartPart]
        public class TreeSelectionWorkspaceView : UserControl, ITreeSelectionWorkspaceView
        {
            #region Private fields

            private IContainer components = null;
            private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace dwInformation;
            private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace dwSelection;
            #endregion

            #region Dependency-Injected properties

            private TreeSelectionWorkspaceViewPresenter _presenter;

            /// <summary>
            /// A new presenter is created and injected for each view; the setter links it back to
            /// this view, and OnLoad relies on it being set.
            /// </summary>
            [CreateNew]
            public TreeSelectionWorkspaceViewPresenter Presenter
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
            /// Constructs a new instance of <see cref="TreeSelectionWorkspaceView"/>.
            /// </summary>
            public TreeSelectionWorkspaceView()
            {
                InitializeComponent();
                // Must follow InitializeComponent, which sets the designer names; work items look
                // the decks up by these strings.
                dwSelection.Name = "Workspace://SubContentSelectionWS";
                dwInformation.Name = "Workspace://SubContentInformationWS";
            }

            #endregion

            #region Overridden methods

            /// <summary>
            /// Raises the <see cref="UserControl.Load"/> event.
            /// </summary>
            /// <param name="e">The event arguments.</param>
            protected override void OnLoad(EventArgs e)
            {
                // Runs before base.OnLoad so the presenter is ready before any Load handlers of
                // this control fire.
                _presenter.OnViewReady();

                base.OnLoad(e);
            }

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
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeSelectionWorkspaceView));
                this.dwInformation = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
                this.dwSelection = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
                this.SuspendLayout();
                // 
                // dwInformation
                // 
                resources.ApplyResources(this.dwInformation, "dwInformation");
                this.dwInformation.Name = "dwInformation";
                this.dwInformation.TabStop = false;
                // 
                // dwSelection
                // 
                resources.ApplyResources(this.dwSelection, "dwSelection");
                this.dwSelection.Name = "dwSelection";
                this.dwSelection.TabStop = false;
                // 
                // TreeSelectionWorkspaceView
                // 
                resources.ApplyResources(this, "$this");
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.dwSelection);
                this.Controls.Add(this.dwInformation);
                this.Name = "TreeSelectionWorkspaceView";
                this.ResumeLayout(false);

            }

            #endregion
        }
    }
