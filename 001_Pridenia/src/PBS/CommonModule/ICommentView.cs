using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.CommonModule
{
    public interface ICommentView : IBaseView
    {
        /// <summary>
        /// The single-line comment the user typed.
        /// </summary>
        string CommentText { get; }
    }
}
