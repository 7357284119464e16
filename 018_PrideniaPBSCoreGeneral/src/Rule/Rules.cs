/*
 * Provides a CSLA validation rule that checks whether the two new GFZ password entries match. When
 * they differ, it sets a localized failure description on the rule arguments and returns false.
 */
using System;
using Csla.Validation;
using Pridenia.PBS.Core.General.Properties;

namespace Pridenia.PBS.Core.General.Rule
{
    class Rules
    {
        /// <summary>
        /// Checks if gfz passwords equal.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="e">The <see cref="RuleArgs"/> instance containing the event data.</param>
        /// <returns></returns>
        public static bool CheckIfGfzPasswordsEquals(object target, RuleArgs e)
        {
            ChangeGfzPassword changeGfzPassword = target as ChangeGfzPassword;
            if (changeGfzPassword == null)
            {
                // Targets of any other type pass, so this rule never fails for them.
                return true;
            }

            if (String.IsNullOrEmpty(changeGfzPassword.NewPassword) ||
                String.IsNullOrEmpty(changeGfzPassword.NewPasswordRepeat))
            {
                // While either entry is null or empty the rule passes, so a mismatch is reported
                // only once both fields are filled in.
                return true;
            }

            return CheckIfPasswordsEquals(e, changeGfzPassword.NewPassword, changeGfzPassword.NewPasswordRepeat);
        }

        private static bool CheckIfPasswordsEquals(RuleArgs e, string newPassword, string newPasswordRepeat)
        {
            // The string == comparison is ordinal and case-sensitive, so "Abc" and "abc" count as
            // different.
            if (newPassword == newPasswordRepeat)
            {
                return true;
            }

            e.Description = Resources.Rule_NewUserPasswordsNotEqual;
            return false;
        }
    }
}
