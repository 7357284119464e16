/*
 * Shows a hierarchy of ComponentTreeItem objects in an Infragistics UltraTree and reports
 * selection, clicks and mouse-over to a TreeViewPresenter. The data goes through a BindingSource;
 * as the tree creates, expands or collapses a node, ConfigureNode resets that node and then shows,
 * hides, colors and decorates it. What it does depends on two settings held in fields: the
 * TreeConfig (SetTreeConfig) and, for MainContent, the UIContext (SetContext). The presenter is
 * injected through the Presenter property, which must happen before SetTreeConfig or OnLoad, since
 * both use it. Hover highlighting is tracked in _lastEnteredNode so the presenter hears only about
 * changes.
 */
using Infragistics.Win;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinTree;
using System;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.CommonModule.Properties;
using System.Drawing;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.ComponentModel;
using AppUtils = Pridenia.PBS.Infrastructure.Interface.AppUtils;

namespace Pridenia.PBS.CommonModule
{
    [SmartPart]
    public class TreeView : BaseView, ITreeView
    {
        /// <summary>
        /// Starts at the enum's default value, so a first SetContext call passing that same value
        /// returns early and reconfigures nothing.
        /// </summary>
        private UIContext _context;
        private readonly Color NOT_TEACHED_COLOR = Color.Gray;
        private readonly Color SEL_BACKCOLOR = Color.FromArgb(240, 240, 240);
        private readonly Color SEL_FORECOLOR = AppUtils.Colors.LorrobexGreen();
        private readonly Color MOUSEOVER_BACKCOLOR = AppUtils.Colors.LorrobexMouseOverBlue();

        /// <summary>
        /// Cached by tree_AfterSelect; Select compares against its Key to skip reselecting the node
        /// already selected.
        /// </summary>
        private ComponentTreeItem _selectedItem;
        private TreeConfig _treeConfig;
        private TreeViewPresenter _presenter;
        /// <summary>
        /// Node currently under the mouse text, or null; lets InformPresenterMouseOver skip
        /// repeated reports for the same node.
        /// </summary>
        private UltraTreeNode _lastEnteredNode;
        /// <summary>
        /// One-shot flag: only the first InstallationSite node ever configured by this view is
        /// expanded automatically; it is never reset, not even on a rebind.
        /// </summary>
        private bool _initialServerNodeExpanded;
        private bool _initialRoomGroupNodeExpanded;

        private IContainer components;
        private BindingSource componentTreeItemBindingSource;
        private UltraTree tree;

        /// <summary>
        /// Exposes only the top padding; the setter builds a new Padding that keeps the other three
        /// sides.
        /// </summary>
        public int PaddingTop
        {
            get
            {
                return this.Padding.Top;
            }
            set
            {
                this.Padding = new Padding(this.Padding.Left, value, this.Padding.Right, this.Padding.Bottom);
            }
        }

        /// <summary>
        /// After the designer setup, the selection stays visible when the tree loses focus, and the
        /// formatted link editor lets node text carry formatting markup.
        /// </summary>
        public TreeView()
        {
            InitializeComponent();
            this.tree.DrawsFocusRect = DefaultableBoolean.False;
            this.tree.HideSelection = false;
            this.tree.Override.SelectionType = SelectType.None;
            this.tree.Override.SelectedNodeAppearance.BackColor = SEL_BACKCOLOR;
            this.tree.Override.SelectedNodeAppearance.ForeColor = SEL_FORECOLOR;
            this.tree.Override.Editor = new FormattedLinkEditor(false);
            this.tree.DrawFilter = new CustomBackColorDrawFilter(this.tree);
        }

        /// <summary>
        /// Bind and ConfigureNode read the config, so it has to be set before binding; the
        /// presenter gets a copy of the same value.
        /// </summary>
        public void SetTreeConfig(TreeConfig config)
        {
            _treeConfig = config;
            _presenter.TreeConfig = config;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told first, so its work is done before base.OnLoad raises the Load
            // event.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// A null argument is ignored. With AssignmentNotTeached only the element at index 1 is
        /// bound, so that element becomes the single root and the collection needs at least two
        /// items. Both assignment configs show FormattedCommissioningName instead of the column
        /// set's default text column (index 1, FullName).
        /// </summary>
        public void Bind(ComponentTreeItems treeItem)
        {
            if (treeItem == null)
                return;

            if (_treeConfig == TreeConfig.AssignmentNotTeached)
                componentTreeItemBindingSource.DataSource = treeItem[1];
            else
                componentTreeItemBindingSource.DataSource = treeItem;

            if ((_treeConfig == TreeConfig.AssignmentProjected) || (_treeConfig == TreeConfig.AssignmentNotTeached))
                foreach (UltraTreeColumnSet columnSet in tree.ColumnSettings.ColumnSets)
                    columnSet.NodeTextColumn = columnSet.Columns["FormattedCommissioningName"];

            if (this.tree.Nodes.Count > 0)
                this.tree.Nodes[0].Expanded = true;

            if (_treeConfig == TreeConfig.AssignmentNotTeached)
                this.Deselect();
        }

        /// <summary>
        /// BeginUpdate/EndUpdate batch the painting while every existing node is reconfigured
        /// recursively for the new context.
        /// </summary>
        public void SetContext(UIContext context)
        {
            if (_context == context)
                return;
            _context = context;

            tree.BeginUpdate();
            foreach (UltraTreeNode node in this.tree.Nodes)
                ConfigureNodeAndChilds(node);
            tree.EndUpdate();
        }

        #region implements ITreeView
        /// <summary>
        /// Activating and selecting a node raises AfterSelect, which reports the item to the
        /// presenter. A key that is not found, or whose node is hidden, falls back to the first
        /// root node when there is one.
        /// </summary>
        public void Select(string key)
        {
            if (_selectedItem != null && _selectedItem.Key == key)
                return;

            UltraTreeNode node = FindNode(key, this.tree.Nodes);
            if (node != null && node.Visible)
            {
                tree.ActiveNode = node;
                node.Selected = true;
            }
            else if (tree.Nodes.Count > 0)
            {
                tree.ActiveNode = tree.Nodes[0];
                tree.Nodes[0].Selected = true;
            }
        }

        /// <summary>
        /// The active node gets a transparent background so it no longer looks highlighted once the
        /// selection is cleared.
        /// </summary>
        public void Deselect()
        {
            if (tree.ActiveNode != null)
                tree.ActiveNode.Override.ActiveNodeAppearance.BackColor = Color.Transparent;
            this.tree.SelectedNodes.Clear();
        }
        #endregion

        /// <summary>
        /// Depth-first, parent before children, so the first match in that order wins; null means
        /// no node has the key. Every node's ListObject is cast to ComponentTreeItem.
        /// </summary>
        private UltraTreeNode FindNode(string key, TreeNodesCollection nodes)
        {
            UltraTreeNode node = null;
            foreach (UltraTreeNode nd in nodes)
            {
                if (((ComponentTreeItem)nd.ListObject).Key == key)
                    return nd;
                node = FindNode(key, nd.Nodes);
                if (node != null)
                    return node;
            }
            return node;
        }

        #region event handler (UITree)
        /// <summary>
        /// Raised as each bound node is created, so every node gets configured before it is shown.
        /// </summary>
        private void tree_InitializeDataNode(object sender, InitializeDataNodeEventArgs e)
        {
            this.ConfigureNode(e.Node);
            if (_treeConfig == TreeConfig.AssignmentNotTeached)
            {
                // Setting None and then Ascending assigns the SortOrder sort again instead of
                // leaving the value as it is, for each data node in this config.
                e.Node.DisplayColumnSetResolved.Columns["SortOrder"].SortType = SortType.None;
                e.Node.DisplayColumnSetResolved.Columns["SortOrder"].SortType = SortType.Ascending;
            }
        }

        /// <summary>
        /// Expanded state feeds SetErrorIcon, so the node is reconfigured on both expand and
        /// collapse.
        /// </summary>
        private void tree_AfterExpandChanged(object sender, NodeEventArgs e)
        {
            ConfigureNode(e.TreeNode);
        }

        /// <summary>
        /// An active but unselected node gets a transparent background, so only a real selection
        /// shows a highlight.
        /// </summary>
        private void tree_AfterActivate(object sender, NodeEventArgs e)
        {
            if (!e.TreeNode.Selected)
            {
                e.TreeNode.Override.ActiveNodeAppearance.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Only the first selected node is reported. Resetting the new selection's active back
        /// color undoes the transparency that tree_AfterActivate, Deselect or the mouse handlers
        /// may have set.
        /// </summary>
        private void tree_AfterSelect(object sender, SelectEventArgs e)
        {
            if (this.tree.SelectedNodes.Count > 0)
            {
                _selectedItem = (ComponentTreeItem)this.tree.SelectedNodes[0].ListObject;
                _presenter.SelectedValueChanged(_selectedItem.Key, _selectedItem.DataObjectType);

                e.NewSelections[0].Override.ActiveNodeAppearance.ResetBackColor();
            }
            else
            {
                _selectedItem = null;
                _presenter.CurrentSelectionLost();
            }
        }

        /// <summary>
        /// Clicks count only on a node's text; clicks on images, indicators or empty space return
        /// early. They are reported separately from selection changes, so clicking the node that is
        /// already selected still reaches the presenter.
        /// </summary>
        private void tree_MouseClick(object sender, MouseEventArgs e)
        {

            UIElement element = tree.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (!(element is TextSectionUIElement) && !(element is FormattedTextUIElement))
                return;

            UltraTreeNode node = (UltraTreeNode)element.GetContext(typeof(UltraTreeNode));
            if (node == null)
                return;

            ComponentTreeItem item = (ComponentTreeItem)node.ListObject;
            _presenter.SelectedItemClickedChanged(item.Key, item.DataObjectType);
        }

        /// <summary>
        /// Anywhere off node text counts as hovering over nothing.
        /// </summary>
        private void tree_MouseMove(object sender, MouseEventArgs e)
        {
            UIElement element = tree.UIElement.ElementFromPoint(e.Location);
            if (!(element is TextSectionUIElement) && !(element is FormattedTextUIElement))
            {
                InformPresenterMouseOver(null);
                return;
            }

            UltraTreeNode node = tree.GetNodeFromPoint(e.Location);
            InformPresenterMouseOver(node);
        }

        private void tree_MouseLeave(object sender, EventArgs e)
        {
            InformPresenterMouseOver(null);
        }

        /// <summary>
        /// Undoes the hover color when the mouse leaves formatted text; an active, unselected node
        /// goes back to transparent so it matches tree_AfterActivate.
        /// </summary>
        private void tree_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            UIElement element = e.Element;
            if (!(element is FormattedTextUIElement))
                return;

            UltraTreeNode node = (UltraTreeNode)element.GetContext(typeof(UltraTreeNode));
            if (node == null)
                return;

            node.Override.NodeAppearance.ResetBackColor();
            if (node.IsActive && !node.Selected)
                node.Override.ActiveNodeAppearance.BackColor = Color.Transparent;

        }

        /// <summary>
        /// Reports only changes. Moving from node A to node B reports B; further moves over B
        /// report nothing. Leaving text reports an empty key with DataObjectType.None.
        /// </summary>
        private void InformPresenterMouseOver(UltraTreeNode node)
        {
            if (_lastEnteredNode == node)
                return;

            _lastEnteredNode = node;
            if (_lastEnteredNode != null)
            {
                node.Override.NodeAppearance.BackColor = MOUSEOVER_BACKCOLOR;
                if (node.IsActive && !node.Selected)
                    node.Override.ActiveNodeAppearance.BackColor = MOUSEOVER_BACKCOLOR;

                ComponentTreeItem item = (ComponentTreeItem)node.ListObject;
                _presenter.MouseOverItemChanged(item.Key, item.DataObjectType);
            }
            else
            {
                _presenter.MouseOverItemChanged(string.Empty, DataObjectType.None);
            }
        }
        #endregion

        #region logic
        /// <summary>
        /// Recursion over the whole subtree, used when the context changes and all existing nodes
        /// must be reconfigured.
        /// </summary>
        private void ConfigureNodeAndChilds(UltraTreeNode node)
        {
            this.ConfigureNode(node);
            if (node.HasNodes)
                foreach (UltraTreeNode nd in node.Nodes)
                    this.ConfigureNodeAndChilds(nd);
        }

        /// <summary>
        /// Each call starts from a clean state: visible, no expansion indicator, no left images.
        /// That keeps repeated calls from stacking icons and brings back nodes hidden earlier. The
        /// error icon is added before the status icon, and the config-specific step at the end may
        /// hide the node or turn its indicator back on.
        /// </summary>
        private void ConfigureNode(UltraTreeNode node)
        {
            if (node == null)
                return;

            ComponentTreeItem item = node.ListObject as ComponentTreeItem;
            if (item == null)
                return;

            node.Visible = true;
            node.Override.ShowExpansionIndicator = ShowExpansionIndicator.Never;
            node.LeftImages.Clear();
            
            InitialNodeExpansion(node, item);

            SetErrorIcon(node, item);
            SetStatusIcon(node, item);
            SetTeachInAppearance(node, item);

            switch (_treeConfig)
            {
                case TreeConfig.MainContent: ConfigureNodeForMainContext(node, item); break;
                case TreeConfig.AssignmentProjected: ConfigureNodeForAssignmentProjected(node, item); break;
                case TreeConfig.AssignmentNotTeached: ConfigureNodeForAssignmentNotTeached(node, item); break;
            }
        }

        /// <summary>
        /// Only the assignment and service contexts filter nodes; any other context leaves them all
        /// visible.
        /// </summary>
        private void ConfigureNodeForMainContext(UltraTreeNode node, ComponentTreeItem item)
        {
            switch (_context)
            {
                case UIContext.AssignmentNodeSlave:
                case UIContext.AssignmentNodeAddressRtu:
                case UIContext.AssignmentNodeAddressMbd:
                    ConfigureNodeForHeating(node, item);
                    break;
                case UIContext.ReportSlaveState:
                case UIContext.StockUpdate:
                    ConfigureNodeForService(node, item);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Rooms are the only nodes that get an expansion indicator here; groups stay visible
        /// without one, and every other type is hidden.
        /// </summary>
        private void ConfigureNodeForHeating(UltraTreeNode node, ComponentTreeItem item)
        {
            switch (item.DataObjectType)
            {
                case DataObjectType.Room:
                    node.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
                    break;
                case DataObjectType.HeatingCircuitGroup:
                case DataObjectType.RoomGroup:
                    break;
                default:
                    this.HideNode(node);
                    break;
            }
        }

        /// <summary>
        /// DataObjectType is tested as bit flags: a type whose bits include all of TeachInHw is
        /// hidden once it is taught in.
        /// </summary>
        private void ConfigureNodeForService(UltraTreeNode node, ComponentTreeItem item)
        {
            if ((item.DataObjectType & DataObjectType.TeachInHw) == DataObjectType.TeachInHw && item.IsTeachedIn)
                this.HideNode(node);
        }

        /// <summary>
        /// Pumps and RUI nodes get an expansion indicator; the other listed types stay visible
        /// without one, and unlisted types are hidden.
        /// </summary>
        private void ConfigureNodeForAssignmentProjected(UltraTreeNode node, ComponentTreeItem item)
        {
            switch (item.DataObjectType)
            {
                // The object is the root the room groups and rooms hang under, so it stays.
                case DataObjectType.Object:
                case DataObjectType.HeatingCircuitGroup:
                case DataObjectType.Room:
                case DataObjectType.RoomGroup:
                    break;
                case DataObjectType.Pump:
                case DataObjectType.RUI:
                    node.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
                    break;
                default:
                    this.HideNode(node);
                    break;
            }
        }

        /// <summary>
        /// The four device types are hidden only when ComponentCount is exactly 0; a null count
        /// keeps them visible.
        /// </summary>
        private void ConfigureNodeForAssignmentNotTeached(UltraTreeNode node, ComponentTreeItem item)
        {
            if ((item.DataObjectType  == DataObjectType.BusDevice) ||
                (item.DataObjectType  == DataObjectType.ServerDevice) ||
                (item.DataObjectType  == DataObjectType.TeachInBusDevice) ||
                (item.DataObjectType  == DataObjectType.TeachInServerDevice))
            {
                if ((item.ComponentCount != null) &&
                    (item.ComponentCount == 0))
                    this.HideNode(node);
            }
        }

        /// <summary>
        /// A selected node hands its selection to the first root node before it is hidden, so the
        /// selection never rests on an invisible node.
        /// </summary>
        private void HideNode(UltraTreeNode node)
        {
            if (node.Selected)
            {
                this.tree.ActiveNode = this.tree.Nodes[0];
                this.tree.Nodes[0].Selected = true;
            }

            node.Visible = false;
        }

        /// <summary>
        /// Each check fires at most once in the view's lifetime, so later reconfigurations do not
        /// expand these nodes again after the user collapsed them.
        /// </summary>
        private void InitialNodeExpansion(UltraTreeNode node, ComponentTreeItem item)
        {
            if (!_initialServerNodeExpanded && item.DataObjectType == DataObjectType.InstallationSite)
            {
                _initialServerNodeExpanded = true;
                node.Expanded = true;
            }

            if (!_initialRoomGroupNodeExpanded && item.DataObjectType == DataObjectType.RoomGroup)
            {
                _initialRoomGroupNodeExpanded = true;
                node.Expanded = true;
            }
        }

        /// <summary>
        /// Mode icons without a bitmap mapping add nothing.
        /// </summary>
        private void SetStatusIcon(UltraTreeNode node, ComponentTreeItem item)
        {
            Bitmap bitmap = this.GetStatusBitmap(item.ModeIcon);
            if (bitmap == null)
                return;

            node.LeftImages.Add(bitmap);
        }

        /// <summary>
        /// The three assignment contexts never show the error icon. Otherwise an erroneous item
        /// shows it when collapsed, or when it has error text: an expanded item with HasError and
        /// empty ErrorText shows none, and after collapsing it does.
        /// </summary>
        private void SetErrorIcon(UltraTreeNode node, ComponentTreeItem item)
        {
            if (!item.HasError)
                return;

            if (   _context == UIContext.AssignmentNodeSlave       // Assignment Internam
                || _context == UIContext.AssignmentNodeAddressRtu // Assignment Remote Server
                || _context == UIContext.AssignmentNodeAddressMbd)// Assignment Remote Device
                return;

            if (!node.Expanded || !string.IsNullOrEmpty(item.ErrorText))
                node.LeftImages.Add(Resources._091005_Achtung_16t);
        }

        /// <summary>
        /// Gray applies only in MainContent to items not taught in whose type lacks the TeachInHw
        /// bits. Color.Empty clears an earlier gray on a later call. All three appearances are set
        /// so the gray also wins over the selected fore color.
        /// </summary>
        private void SetTeachInAppearance(UltraTreeNode node, ComponentTreeItem item)
        {
            Color color = Color.Empty;
            if (!item.IsTeachedIn && _treeConfig == TreeConfig.MainContent && (item.DataObjectType & DataObjectType.TeachInHw) != DataObjectType.TeachInHw)
                color = NOT_TEACHED_COLOR;
            node.Override.NodeAppearance.ForeColor = color;
            node.Override.ActiveNodeAppearance.ForeColor = color;
            node.Override.SelectedNodeAppearance.ForeColor = color;
        }

        /// <summary>
        /// Any mode without a case, including future enum values, yields null.
        /// </summary>
        private Bitmap GetStatusBitmap(ModeIcons mode)
        {
            switch (mode)
            {
                case ModeIcons.WeekProfile: return Resources.I006_Wochenprofil_PBS_16;
                case ModeIcons.Presence: return Resources._091112_Anwesenheit_16t;
                case ModeIcons.Absence: return Resources._091112_Abwesenheit_16t;
                case ModeIcons.ManualOperation: return Resources._091005_Handbetrieb_16t;
                case ModeIcons.WeekProfileCentral: return Resources.I007_Wochenprofil_zentral_PBS_16;
                case ModeIcons.PresenceCentral: return Resources._091112_Anwesenheit_Zentral_16t;
                case ModeIcons.AbsenceCentral: return Resources._091112_Abwesenheit_Zentral_16t;
                case ModeIcons.ManualOperationCentral: return Resources._091112_Eingriff_Zentral_16t;
                case ModeIcons.RemoteError: return Resources.I077_Komponmente_blinkt_PBS_16;
                case ModeIcons.Teach: return Resources.I005_Handbetrieb_PBS_16;
                default: return null;
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// ObjectBuilder creates a new presenter for this view; the setter links the presenter back
        /// to the view.
        /// </summary>
        [CreateNew]
        public TreeViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

        #region methods implementing IView

        /// <summary>
        /// The view disposes the presenter it was given along with its designer components.
        /// </summary>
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
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Builds two identical column sets: the first for root rows and one keyed "ChildItems" for
        /// the child lists that the chaptered ChildItems column produces. Both show FullName by
        /// default and sort by SortOrder ascending; the item lists themselves are not sorted. Items
        /// are 20 pixels high, and all tree events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            UltraTreeColumnSet ultraTreeColumnSet1 = new UltraTreeColumnSet();
            UltraTreeNodeColumn ultraTreeNodeColumn1 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn2 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn3 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn4 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn5 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn6 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn7 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn8 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn9 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn10 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn11 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn12 = new UltraTreeNodeColumn();
            UltraTreeColumnSet ultraTreeColumnSet2 = new UltraTreeColumnSet();
            UltraTreeNodeColumn ultraTreeNodeColumn13 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn14 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn15 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn16 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn17 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn18 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn19 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn20 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn21 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn22 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn23 = new UltraTreeNodeColumn();
            UltraTreeNodeColumn ultraTreeNodeColumn24 = new UltraTreeNodeColumn();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TreeView));
            Override _override1 = new Override();
            this.componentTreeItemBindingSource = new BindingSource(this.components);
            this.tree = new UltraTree();
            ((ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            ((ISupportInitialize)(this.componentTreeItemBindingSource)).BeginInit();
            ((ISupportInitialize)(this.tree)).BeginInit();
            this.SuspendLayout();
            // 
            // componentTreeItemBindingSource
            // 
            this.componentTreeItemBindingSource.DataSource = typeof(ComponentTreeItem);
            // No Sort here: the item lists cannot sort (a BindingSource then throws); the tree sorts
            // the nodes by the SortOrder column (SortType.Ascending) instead.
            // 
            // tree
            // 
            this.tree.BorderStyle = UIElementBorderStyle.None;
            ultraTreeNodeColumn1.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn1.DataType = typeof(string);
            ultraTreeNodeColumn1.Key = "Name";
            ultraTreeNodeColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn2.DataType = typeof(string);
            ultraTreeNodeColumn2.Key = "FullName";
            ultraTreeNodeColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn3.DataType = typeof(string);
            ultraTreeNodeColumn3.Key = "FormattedCommissioningName";
            ultraTreeNodeColumn4.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn4.DataType = typeof(bool);
            ultraTreeNodeColumn4.Key = "HasError";
            ultraTreeNodeColumn5.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn5.DataType = typeof(bool);
            ultraTreeNodeColumn5.Key = "IsTeachedIn";
            ultraTreeNodeColumn6.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn6.DataType = typeof(int);
            ultraTreeNodeColumn6.Key = "SortOrder";
            ultraTreeNodeColumn6.SortType = SortType.Ascending;
            ultraTreeNodeColumn7.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn7.DataType = typeof(ModeIcons);
            ultraTreeNodeColumn7.Key = "ModeIcon";
            ultraTreeNodeColumn8.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn8.DataType = typeof(string);
            ultraTreeNodeColumn8.Key = "ErrorText";
            ultraTreeNodeColumn9.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn9.DataType = typeof(ComponentTreeItems);
            ultraTreeNodeColumn9.IsChaptered = true;
            ultraTreeNodeColumn9.Key = "ChildItems";
            ultraTreeNodeColumn10.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn10.DataType = typeof(DataObjectType);
            ultraTreeNodeColumn10.Key = "DataObjectType";
            ultraTreeNodeColumn11.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn11.DataType = typeof(uint);
            ultraTreeNodeColumn11.Key = "ComponentId";
            ultraTreeNodeColumn12.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn12.DataType = typeof(string);
            ultraTreeNodeColumn12.Key = "Key";
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn2);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn3);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn4);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn5);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn6);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn7);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn8);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn9);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn10);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn11);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn12);
            ultraTreeColumnSet1.IsAutoGenerated = true;
            ultraTreeColumnSet1.NodeTextColumnIndex = 1;
            ultraTreeNodeColumn13.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn13.DataType = typeof(string);
            ultraTreeNodeColumn13.Key = "Name";
            ultraTreeNodeColumn14.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn14.DataType = typeof(string);
            ultraTreeNodeColumn14.Key = "FullName";
            ultraTreeNodeColumn15.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn15.DataType = typeof(string);
            ultraTreeNodeColumn15.Key = "FormattedCommissioningName";
            ultraTreeNodeColumn16.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn16.DataType = typeof(bool);
            ultraTreeNodeColumn16.Key = "HasError";
            ultraTreeNodeColumn17.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn17.DataType = typeof(bool);
            ultraTreeNodeColumn17.Key = "IsTeachedIn";
            ultraTreeNodeColumn18.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn18.DataType = typeof(int);
            ultraTreeNodeColumn18.Key = "SortOrder";
            ultraTreeNodeColumn18.SortType = SortType.Ascending;
            ultraTreeNodeColumn19.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn19.DataType = typeof(ModeIcons);
            ultraTreeNodeColumn19.Key = "ModeIcon";
            ultraTreeNodeColumn20.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn20.DataType = typeof(string);
            ultraTreeNodeColumn20.Key = "ErrorText";
            ultraTreeNodeColumn21.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn21.DataType = typeof(ComponentTreeItems);
            ultraTreeNodeColumn21.IsChaptered = true;
            ultraTreeNodeColumn21.Key = "ChildItems";
            ultraTreeNodeColumn22.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn22.DataType = typeof(DataObjectType);
            ultraTreeNodeColumn22.Key = "DataObjectType";
            ultraTreeNodeColumn23.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn23.DataType = typeof(uint);
            ultraTreeNodeColumn23.Key = "ComponentId";
            ultraTreeNodeColumn24.ButtonDisplayStyle = Infragistics.Win.UltraWinTree.ButtonDisplayStyle.Always;
            ultraTreeNodeColumn24.DataType = typeof(string);
            ultraTreeNodeColumn24.Key = "Key";
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn13);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn14);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn15);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn16);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn17);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn18);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn19);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn20);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn21);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn22);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn23);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn24);
            ultraTreeColumnSet2.IsAutoGenerated = true;
            ultraTreeColumnSet2.Key = "ChildItems";
            ultraTreeColumnSet2.NodeTextColumnIndex = 1;
            this.tree.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet1);
            this.tree.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet2);
            this.tree.DataSource = this.componentTreeItemBindingSource;
            resources.ApplyResources(this.tree, "tree");
            this.tree.Name = "tree";
            _override1.ItemHeight = 20;
            this.tree.Override = _override1;
            this.tree.ViewStyle = ViewStyle.Standard;
            this.tree.AfterActivate += new AfterNodeChangedEventHandler(this.tree_AfterActivate);
            this.tree.AfterCollapse += new AfterNodeChangedEventHandler(this.tree_AfterExpandChanged);
            this.tree.AfterExpand += new AfterNodeChangedEventHandler(this.tree_AfterExpandChanged);
            this.tree.AfterSelect += new AfterNodeSelectEventHandler(this.tree_AfterSelect);
            this.tree.InitializeDataNode += new InitializeDataNodeEventHandler(this.tree_InitializeDataNode);
            this.tree.MouseLeaveElement += new UIElementEventHandler(this.tree_MouseLeaveElement);
            this.tree.MouseClick += new MouseEventHandler(this.tree_MouseClick);
            this.tree.MouseLeave += new EventHandler(this.tree_MouseLeave);
            this.tree.MouseMove += new MouseEventHandler(this.tree_MouseMove);
            // 
            // TreeView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tree);
            this.Name = "TreeView";
            this.inboxControlStyler1.SetStyleSettings(this, new InboxControlStyleSettings(DefaultableBoolean.Default));
            ((ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            ((ISupportInitialize)(this.componentTreeItemBindingSource)).EndInit();
            ((ISupportInitialize)(this.tree)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
