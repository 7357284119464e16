namespace Pridenia.PBS.Infrastructure.Interface.Services
{
    /// <summary>
    /// Lists message box icons. Error, Hand and Stop are separate values here, and FormFeed equals
    /// Information.
    /// </summary>
    public enum MessageBoxIconEx
    {
        None,
        Error,
        Hand,
        Stop,
        Question,
        Exclamation,
        Warning,
        Information,
        Asterisk,
        FormFeed = Information
    }
}
