/*
 * Shows room groups in a two-level grid, where each room row in the "Rooms" child band carries an
 * unbound "CheckBox" column, and binds a name box to a NewRoomGroup. The presenter arrives through
 * the Presenter setter, which also points the presenter's View back at this control. OnLoad then
 * calls OnViewReady, so the setter must run before the control loads. When a checkbox edit is
 * committed, the checked rooms are collected and sent to the presenter, and the Create button
 * hands off to CreateRoomGroup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Pridenia.PBS.CommonModule;
using Pridenia.PBS.Core.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.ObjectBuilder;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.LocationModule
{
    [SmartPart]
    public partial class CreateRoomGroupView : FunctionBoxTypeN, ICreateRoomGroupView
    {
        /// <summary>
        /// OnLoad and the event handlers use this without a null check, so it must be assigned
        /// before the control loads.
        /// </summary>
        private CreateRoomGroupViewPresenter _presenter;

        public CreateRoomGroupView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told first, before base.OnLoad raises the Load event.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public void Bind(RoomGroups roomGroups)
        {
            roomGroupsBindingSource.DataSource = roomGroups;
            if(ugRooms.Rows != null)
            {
                // Expands all rows recursively so the room rows and their checkboxes are visible;
                // both bands hide the expansion indicator, so users cannot expand rows themselves.
                ugRooms.Rows.ExpandAll(true);
            }
        }

        public void Bind(NewRoomGroup newRoomGroup)
        {
            newRoomGroupBindingSource.DataSource = newRoomGroup;
        }

        public void EnableCreate(bool state)
        {
            ubCreate.Enabled = state;
        }

        /// <summary>
        /// Unticks every room and then reports the now-empty selection to the presenter, so the
        /// presenter's selection matches the grid again.
        /// </summary>
        public void ResetGui()
        {
            if (ugRooms != null)
            {
                ClearSelectedRooms();
                if (_presenter != null)
                {
                    _presenter.SelectedRooms(GetSelectedRooms());
                }
            }
        }

        private void ClearSelectedRooms()
        {
            if(ugRooms != null)
            {
                foreach (UltraGridRow row in ugRooms.Rows)
                {
                    if (row != null)
                    {
                        // Assumes every top-level row has a "Rooms" child band, since only those
                        // child rows carry the CheckBox column.
                        foreach (UltraGridRow childRow in row.ChildBands["Rooms"].Rows)
                        {
                            var cell = childRow.Cells["CheckBox"];
                            if (cell != null)
                            {
                                childRow.Cells["CheckBox"].Value = false;
                                cell.Selected = false;
                            }
                        }
                    }
                }
            }
        }

        private List<Room> GetSelectedRooms()
        {
            if (ugRooms != null)
            {
                var list = new List<Room>();
                foreach (UltraGridRow row in ugRooms.Rows)
                {
                    if (row != null)
                    {
                        foreach (UltraGridRow childRow in row.ChildBands["Rooms"].Rows)
                        {
                            var cell = childRow.Cells["CheckBox"];
                            if (cell != null && (bool) cell.Value) 
                            {
                                // Each checked child row's ListObject is its bound Room, so rooms
                                // from all groups are gathered in grid order.
                                list.Add((Room) childRow.ListObject);                                
                            }
                        }
                    }
                }
                return list;
            }
            // Returns null rather than an empty list when the grid is absent.
            return null;
        }

        private void ugRooms_AfterExitEditMode(object sender, EventArgs e)
        {
             _presenter.SelectedRooms(GetSelectedRooms());
        }

        private void ugRooms_CellChange(object sender, CellEventArgs e)
        {
            // Puts the active cell back into edit mode after each change, so a later exit from
            // edit mode raises AfterExitEditMode and the selection gets reported.
            ugRooms.PerformAction(UltraGridAction.EnterEditMode);
        }

        private void ugRooms_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ugRooms.Selected.Rows.Count > 0)
            {
                // Makes the first selected row the active row.
                ugRooms.Selected.Rows[0].Activate();
            }
        }

        private void ubCreate_Click(object sender, EventArgs e)
        {
            _presenter.CreateRoomGroup();
        }


        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
                if (_presenter != null)
                {
                    // The presenter is disposed together with this view.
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

        #region Initialize Presenter with new instance (DI)

        [CreateNew]
        public CreateRoomGroupViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Gives the presenter its way back to this view's public methods.
                _presenter.View = this;
            }
        }

        #endregion
    }
}
