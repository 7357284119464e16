using System.Collections.Generic;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Infrastructure.Interface;

namespace Pridenia.PBS.HomeModule
{
    /// <summary>
    /// Interface --> change user role password view.
    /// </summary>
    public interface IChangeUserRolePasswordView : IFunctionBox, IBaseView
    {
        /// <summary>
        /// Binds the view to the passed objects.
        /// </summary>
        /// <param name="users">Users.</param>
        void Bind(List<User> users);

        /// <summary>
        /// Overload for one user. Because both overloads take reference types, Bind(null) is
        /// ambiguous to the compiler without a cast.
        /// </summary>
        void Bind(User user);

        /// <summary>
        /// Reset UI
        /// </summary>
        void Reset(bool onlyTextContent);

        /// <summary>
        /// Updates the view with validity and dirty state.
        /// </summary>
        /// <param name="isValid">If set to <c>true</c> is valid.</param>
        /// <param name="isDirty">If set to <c>true</c> is dirty.</param>
        void UpdateUI(bool isValid, bool isDirty);
    }
}
