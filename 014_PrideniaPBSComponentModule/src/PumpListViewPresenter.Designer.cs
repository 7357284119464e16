namespace Pridenia.PBS.ComponentModule
{
    public partial class PumpListViewPresenter
    {
        #region Attributes
        private Pridenia.PBS.Core.BusinessObjects.Pumps _pumpList;
        #endregion

        #region Properties
        public Pridenia.PBS.Core.BusinessObjects.Pumps PumpList
        {
            get { return _pumpList; }
            set { _pumpList = value; }
        }
        #endregion
    }
}
