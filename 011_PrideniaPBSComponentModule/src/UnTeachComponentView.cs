/*
 * Shows one Unassign button whose clicks go to the injected presenter's ClickUnAssign. Setting
 * Presenter also hands the presenter this view, OnLoad lets it start before the base load, and
 * Dispose disposes it with the view. The gateway variant below reuses all of this unchanged.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Infragistics.Win.Misc;
using Pridenia.PBS.CommonModule;

namespace Pridenia.PBS.ComponentModule
{
    /// <summary>
    /// Function box whose button removes the taught-in component held in the presenter's state.
    /// </summary>
    [SmartPart]
    public class UnTeachComponentView : FunctionBoxTypeN, IUnTeachComponentView
    {
        private UnTeachComponentViewPresenter _presenter;
        private readonly UltraButton ubUnAssign;

        public UnTeachComponentView()
        {
            ubUnAssign = AddButton("ubUnAssign", "Unassign");
            // The handler reads _presenter on each click, so it works once the container has
            // injected the presenter after construction.
            ubUnAssign.Click += delegate { _presenter.ClickUnAssign(); };
        }

        [CreateNew]
        public UnTeachComponentViewPresenter Presenter
        {
            set { _presenter = value; _presenter.View = this; }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _presenter != null)
                _presenter.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The same function box shown for a gateway.
    /// </summary>
    [SmartPart]
    public class UnTeachGatewayComponentView : UnTeachComponentView
    {
    }
}
