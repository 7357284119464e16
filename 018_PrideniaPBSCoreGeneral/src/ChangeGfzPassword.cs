/*
 * Holds the old password and a typed-twice new password for changing the GFZ password. It checks
 * that the two new entries match. On Save it compares the old password with the one held by
 * ConnectionInterface and then asks ConnectionInterface to change it. Any Save that gets past
 * validation clears all three fields through Reset, whether it succeeds or fails. CancelEdit
 * commits any open edit level and clears the fields the same way.
 */
namespace Pridenia.PBS.Core.General
{
	using System;
	using System.Runtime.CompilerServices;
	using Csla;
	using Pridenia.PBS.Core.General.Rule;
	using Csla.Validation;
	using Pridenia.PBS.Core.General.Properties;

	/// <summary>
	/// ChangeGfzPassword (editable root object).<br/>
	/// This is a generated <see cref="ChangeGfzPassword"/> business object.
	/// </summary>
	[Serializable]
	public class ChangeGfzPassword : BusinessBase<ChangeGfzPassword>
	{
		#region Validation Rules

		/// <summary>
		/// Add the business rules.
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			// The equality rule sits only on NewPasswordRepeat; the dependant-property line
			// re-runs it whenever NewPassword changes, so editing either field updates whether the
			// rule is broken.
			ValidationRules.AddRule(Rules.CheckIfGfzPasswordsEquals, "NewPasswordRepeat");
			ValidationRules.AddDependantProperty("NewPassword", "NewPasswordRepeat", true);
		}
		#endregion

		#region Business Properties

		private String _newPassword;
		private String _newPasswordRepeat;
		private String _oldPassword;

		public String NewPassword {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				CanReadProperty("NewPassword", true);
				return this._newPassword;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				CanWriteProperty("NewPassword", true);
	
				// Only a real change calls PropertyHasChanged, which re-checks the rules for this
				// property and marks the object dirty.
				if (value != this._newPassword)
				{
					this._newPassword = value;
					PropertyHasChanged("NewPassword");
				}
			}
		}
		public String NewPasswordRepeat {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				CanReadProperty("NewPasswordRepeat", true);
				return _newPasswordRepeat;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				CanWriteProperty("NewPasswordRepeat", true);
	
				if (value != this._newPasswordRepeat)
				{
					this._newPasswordRepeat = value;
					PropertyHasChanged("NewPasswordRepeat");
				}
			}
		}
		public String OldPassword {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				CanReadProperty("OldPassword", true);
				return _oldPassword;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				CanWriteProperty("OldPassword", true);
	
				if (value != this._oldPassword)
				{
					this._oldPassword = value;
					PropertyHasChanged("OldPassword");
				}
			}
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Creates a new object.
		/// </summary>
		public static ChangeGfzPassword Get() {
			return new ChangeGfzPassword();
		}

		/// <summary>
		/// Initialize the object's fields.
		/// </summary>
		private ChangeGfzPassword() {
			/* Use factory methods and do not use direct creation. */

			this.Reset();
		}

		/// <summary>
		/// Reset data
		/// </summary>
		private void Reset()
		{
			this.OldPassword = string.Empty;
			this.NewPassword = string.Empty;
			this.NewPasswordRepeat = string.Empty;

			// Reset writes the fields through the property setters, and those setters mark the
			// object dirty; MarkOld clears that, so a freshly cleared object is neither new nor
			// dirty.
			MarkOld();
		}

		/// <summary>
		/// Saves this data
		/// </summary>
		public void Save() {
			// All rules are checked again so fields the user never touched are validated too. On
			// failure the message starts with the error count line and then adds each error text
			// on its own line; for example, one mismatch gives the count 1 followed by that rule's
			// text.
			this.ValidationRules.CheckRules();

			if(BrokenRulesCollection.ErrorCount > 0)
			{
				string message = String.Format("Fehler Anzahl = {0}\r\n", BrokenRulesCollection.ErrorCount);
				string[] messages = BrokenRulesCollection.ToArray(RuleSeverity.Error);
				for (int i = 0; i < messages.Length; i++)
				{
					message = String.Format("{0} {1}\r\n", message, messages[i]);
				}
				throw new ValidationException(message);
			}

			ApplyEdit();

			// A wrong old password, or a false result from the change call, clears the entered
			// passwords before the exception is thrown.
			if (this._oldPassword != ConnectionInterface.Instance.GfzPassword)
			{
				this.Reset();
				throw new Exception(Resources.ChangeGfzPasswordInvalidOldPassword);
			}
			if (!ConnectionInterface.Instance.ChangeGfzPassword(this.NewPassword))
			{
				this.Reset();
				throw new Exception(Resources.ChangeGfzPasswordChangingFailed);
			}

			Reset();
		}

		protected override object GetIdValue()
		{
			// The object has no key of its own, so a constant 0 is returned as its id.
			return 0;
		}

		public void CancelEdit() {
			// ApplyEdit is only called when an edit level is open; here the open edit is committed
			// rather than undone, and the fields are then cleared.
			if (EditLevel > 0)
			{
				ApplyEdit();
			}

			Reset();

			MarkOld();
		}

		#endregion

	}
}
