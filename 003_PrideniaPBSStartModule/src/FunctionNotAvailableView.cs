/*
 * A placeholder view whose only content is a label saying that a function cannot be used. The
 * label text is set through NotUseableInfoText, which the designer edits as localizable multiline
 * text. Like the other views here, it gets its presenter through a CreateNew setter, calls the
 * presenter's OnViewReady when it loads, and disposes the presenter together with itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pridenia.PBS.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
namespace Pridenia.PBS.StartModule
{
    [SmartPart]
    public partial class FunctionNotAvailableView : BaseView, IFunctionNotAvailableView
    {
        #region Fields
        private FunctionNotAvailableViewPresenter _presenter;
        #endregion //Fields
        #region Presenter

        /// <summary>
        /// The builder sets this before the view loads; OnLoad depends on it.
        /// </summary>
        [CreateNew]
        public FunctionNotAvailableViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        #region Constructors
        public FunctionNotAvailableView()
        {
            InitializeComponent();
        }
        #endregion //Constructors

        #region WorkItem Methods
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #endregion //WorkItem Methods

        #region Properties
                         
        /// <summary>
        /// Gives the designer a multiline editor for the text and stores the value in
        /// culture-specific resources.
        /// </summary>
        [System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [Localizable(true)]
        public string NotUseableInfoText
        {
            get 
            {
                // Reads and writes the label text directly; the view keeps no copy of its own.
                return this.ulNotUseableInfoText.Text; 
            }
            set
            {
                this.ulNotUseableInfoText.Text = value;
            }
        }

        #endregion
        #region Dispose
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
    }
}
