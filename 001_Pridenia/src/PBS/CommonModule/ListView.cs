/*
 * Hosts a combo box of list types, a two-option set that chooses between showing every list or
 * only the one picked in the combo, and a deck workspace where the presenter shows the chosen
 * list. The combo, the option set and the tree (through SelectList) all end in
 * SelectedListChanged, which hands the type to the presenter. Two flags stop re-entry: one while
 * the combo is refilled, one while the presenter handles a change. Each size change resizes the
 * workspace asynchronously so it fills the area below the selection panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;
using System.Reflection;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.CommonModule.Constants;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Core.BusinessObjects;
using System.Drawing;
using Infragistics.Win;

namespace Pridenia.PBS.CommonModule
{
	[SmartPart]
	public partial class ListView : BaseView, IListView
	{
        /// <summary>
        /// These match the DataValue of the two option-set items built in the designer, 0 for all
        /// lists and 1 for the specific list.
        /// </summary>
        const int SHOW_ALL_CHECKED = 0;
        const int SHOW_SPECIFIC_CHECKED = 1;

        /// <summary>
        /// True only while SetComboboxItemList assigns SelectedItem, so the combo's ValueChanged
        /// handler does not start a list change during a refill.
        /// </summary>
        bool _setComboboxWithoutSelection = false;
        /// <summary>
        /// Set while the presenter handles a change, so a SelectList call that arrives during that
        /// handling is ignored.
        /// </summary>
        bool disableListSelection;

		private ListViewPresenter _presenter;
		System.ComponentModel.IContainer components;

		public ListView()
		{
			InitializeComponent();

			// The presenter finds this workspace by this exact string, so the two names must stay
			// equal.
			this.dwListWorkSpace.Name = "WorkspaceNames://TabListWS";
		}

		[CreateNew]
		public ListViewPresenter Presenter
		{
			set
			{
				this._presenter = value;
				this._presenter.View = this;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			this._presenter.OnViewReady();
			base.OnLoad(e);

			//Hier statt dem ControlDispost-Event einen Sizechange benutzen (weil das Dispost-Event gleichzeitig bei beidem im Baum und Liste auslöst)
			this.SizeChanged += new EventHandler(ListView_SizeChanged);
            //Izchange provozieren
            ListView_SizeChanged(null, null);
		}

		#region IListView Members

        /// <summary>
        /// Refills the combo and keeps the old selection only if that same item instance is in the
        /// new list, since the match is by reference. Otherwise the first item is selected and the
        /// view falls back to showing all lists.
        /// </summary>
        public void SetComboboxItemList(List<Infragistics.Win.ValueListItem> itemList)
        {
            if (itemList == null)
                return;

            Infragistics.Win.ValueListItem oldSelectedItem = this.uceDataObjectType.SelectedItem;
            bool oldSelectedFound = false;

            this.uceDataObjectType.Items.Clear();

            foreach (Infragistics.Win.ValueListItem item in itemList)
            {
                if (item == oldSelectedItem)
                    oldSelectedFound = true;

                this.uceDataObjectType.Items.Add(item);
            }

            _setComboboxWithoutSelection = true;

            // With an empty list no item is selected and the old selection counts as not found.
            if (this.uceDataObjectType.Items.Count > 0)
                this.uceDataObjectType.SelectedItem = oldSelectedFound ? 
                    oldSelectedItem : 
                    this.uceDataObjectType.Items[0];

            _setComboboxWithoutSelection = false;

            // If the option value changes, its ValueChanged handler shows the All list.
            if (!oldSelectedFound)
                this.uloAllOrSpecialListSelect.Value = SHOW_ALL_CHECKED;
        }

        private void uceDataObjectType_ValueChanged(object sender, EventArgs e)
        {
            if (this.uceDataObjectType.SelectedItem == null)
                return;

            if (_setComboboxWithoutSelection)
                return;

            // Picking a type while "all" is active only switches the option, and the option's
            // handler then shows the list, so the presenter is called once and not twice.
            if ((int)this.uloAllOrSpecialListSelect.Value != SHOW_SPECIFIC_CHECKED)
            {
                this.uloAllOrSpecialListSelect.Value = SHOW_SPECIFIC_CHECKED;
            }
            else
            {
                this.SelectedListChanged((DataObjectType)this.uceDataObjectType.SelectedItem.DataValue);
            }
        }

        //Der Baum kann auch änderungen an der gezeigten Liste auslösen.
        public void SelectList(DataObjectType key)
        {
            if (disableListSelection)
                return;

            // The tree's Advocate and Proxy nodes map to ProxyOrAdvocateList, and
            // EstateHolderParty and OtherRepresenterParty map to DebtorList, because the combo
            // holds only those list entries.
            if (key == DataObjectType.Advocate || key == DataObjectType.Proxy)
                key = DataObjectType.ProxyOrAdvocateList;
            else if (key == DataObjectType.EstateHolderParty || key == DataObjectType.OtherRepresenterParty)
                key = DataObjectType.DebtorList;

            foreach (Infragistics.Win.ValueListItem item in this.uceDataObjectType.Items)
            {
                if ((DataObjectType)item.DataValue == key)
                {
                    // Setting SelectedItem fires the combo handler. If the option was "all", that
                    // handler flips it to specific and the option handler shows the list. If it
                    // was already specific, the combo handler shows it and the next line changes
                    // nothing.
                    this.uceDataObjectType.SelectedItem = item;
                    
                    this.uloAllOrSpecialListSelect.Value = SHOW_SPECIFIC_CHECKED;
                    return;
                }
            }

            // No combo item matches the key, so the view falls back to all lists.
            this.uloAllOrSpecialListSelect.Value = SHOW_ALL_CHECKED;

            // This call shows the All list even when the option was already "all" and the line
            // above raised no event.
            this.SelectedListChanged(DataObjectType.All);
        }

        private void SelectedListChanged(DataObjectType type)
        {
            disableListSelection = true;
            this._presenter.SelectedListChanged(type);
            disableListSelection = false;
        }

        private void ultraOptionSet1_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)uloAllOrSpecialListSelect.Value;

            if (i == SHOW_ALL_CHECKED)
            {
                this.SelectedListChanged(DataObjectType.All);
            }
            else if (i == SHOW_SPECIFIC_CHECKED)
            {
                this.SelectedListChanged((DataObjectType)this.uceDataObjectType.SelectedItem.DataValue);
            }
        }
      
		#endregion

        void ListView_SizeChanged(object sender, EventArgs e)
        {
            // Reading Handle forces the window handle to be created, because BeginInvoke needs
            // one. OnLoad calls this handler with nulls before the control is shown.
            IntPtr val = this.Handle;//Init Handle 

            // The resize is posted to the message queue so ChangeSize runs after the current
            // layout pass has set the final Width and Height.
            this.BeginInvoke(new MethodInvoker(ChangeSize));//Da der Visual Designer keine BeginInvokes mag nur in der Klasse und nicht im Designer!!
        }

        protected void ChangeSize()
        {
            // The workspace takes the space below the selection panel, for example a height of 600
            // with a 40-pixel panel gives 560.
            if (this.dwListWorkSpace != null)
                this.dwListWorkSpace.Size = new Size(this.Width, this.Height - this.upObjectSelect.Height);
        }


        private void btnOptions_Click(object sender, EventArgs e)
        {
            BaseListView listView = this.dwListWorkSpace.ActiveSmartPart as BaseListView;
            if (listView == null)
                return;

            // The popup is anchored at the button's bottom-right corner, which is converted from
            // client to screen coordinates.
            Point pnt = this.btnOptions.Location;
            pnt.Y += this.btnOptions.Size.Height;
            pnt.X += this.btnOptions.Width;

            listView.ShowGridOptionsPopup(this.PointToScreen(pnt));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed together with the view that owns it.
                if (this._presenter != null)
                    this._presenter.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
	}
}
