using Pridenia.Gdv.Core;

namespace Pridenia.PBS.Core.GdvApi
{
    /// <summary>Text for a Gdv error that came without a description.</summary>
    public static class GDVErrorMapper
    {
        public static string GetErrorText(int errorType, int errorNumber)
        {
            if (errorType == 0 && errorNumber == 0)
            {
                return string.Empty;
            }
            return string.Format("{0} error {1}", (ErrorType)errorType, errorNumber);
        }
    }
}
