/*
 * Hosts two deck workspaces, each in a panel with a caption label and separated by a splitter. The
 * constructor gives the workspaces fixed string names, ObjectBuilder injects a new presenter
 * through the write-only Presenter property, and loading the control tells that presenter the view
 * is ready.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Pridenia.PBS.ServerModule
{
    [SmartPart]
    public partial class AssignmentTreeWorkspaceView : UserControl, IAssignmentTreeWorkspaceView
    {
        private AssignmentTreeWorkspaceViewPresenter _presenter;

        public AssignmentTreeWorkspaceView()
        {
            InitializeComponent();
            // These names are set after InitializeComponent so they replace the designer-assigned
            // names.
            dwProjectedTree.Name = "Workspace://AssignmentProjectedTreeWS";
            dwNotTeachedTree.Name = "Workspace://AssignmentNotTeachedreeWS";
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter runs before the base class raises Load, and it must already have been
            // injected or this call throws.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public AssignmentTreeWorkspaceViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}
