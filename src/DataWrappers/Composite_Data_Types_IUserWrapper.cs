/*
 * Lets an IUser record be edited without changing it until CommitData is called. Every settable
 * property has an ExtendedNullable override field. The setter allocates it on first write, and the
 * getter returns its Value whenever the field is non-null and otherwise reads the wrapped user.
 * CommitData writes each existing override onto the wrapped user. Credential fields such as
 * EncryptedPassword and PasswordHashSalt are staged like any other string, with no processing in
 * the wrapper.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// The attribute only hides the class from IntelliSense listings.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserWrapper : Composite.Data.Types.IUser, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// The user record behind the wrapper. Reads of unset properties and all commits go to this
		/// object, and WrappedData returns it as is.
		/// </summary>
		Composite.Data.Types.IUser _wrappedData;
		Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		Composite.Core.Types.ExtendedNullable<string> _usernameNullable;
		Composite.Core.Types.ExtendedNullable<string> _nameNullable;
		Composite.Core.Types.ExtendedNullable<string> _emailNullable;
		Composite.Core.Types.ExtendedNullable<string> _groupNullable;
		Composite.Core.Types.ExtendedNullable<bool> _islockedNullable;
		Composite.Core.Types.ExtendedNullable<int> _lockoutreasonNullable;
		/// <summary>
		/// The password-related overrides hold whatever string is assigned. The wrapper does not
		/// encrypt or hash them, so the string assigned is the string committed.
		/// </summary>
		Composite.Core.Types.ExtendedNullable<string> _encryptedpasswordNullable;
		Composite.Core.Types.ExtendedNullable<string> _passwordhashsaltNullable;
		Composite.Core.Types.ExtendedNullable<System.DateTime> _lastpasswordchangedateNullable;
		Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Stores the user without validation. No property is read at construction, so nothing is
		/// fetched from the wrapped user until a getter runs.
		/// </summary>
		public Composite_Data_Types_IUserWrapper(Composite.Data.Types.IUser data)
		{
			_wrappedData = data;
		}
		
		
		public System.Guid Id
		{
			get
			{
				if ((this._idNullable != null))
				{
					return this._idNullable.Value;
				}
				return _wrappedData.Id;
			}
			set
			{
				if ((this._idNullable == null))
				{
					this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				this._idNullable.Value = value;
			}
		}
		
		
		public string Username
		{
			get
			{
				if ((this._usernameNullable != null))
				{
					return this._usernameNullable.Value;
				}
				return _wrappedData.Username;
			}
			set
			{
				if ((this._usernameNullable == null))
				{
					this._usernameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._usernameNullable.Value = value;
			}
		}
		
		
		public string Name
		{
			get
			{
				if ((this._nameNullable != null))
				{
					return this._nameNullable.Value;
				}
				return _wrappedData.Name;
			}
			set
			{
				if ((this._nameNullable == null))
				{
					this._nameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._nameNullable.Value = value;
			}
		}
		
		
		public string Email
		{
			get
			{
				if ((this._emailNullable != null))
				{
					return this._emailNullable.Value;
				}
				return _wrappedData.Email;
			}
			set
			{
				if ((this._emailNullable == null))
				{
					this._emailNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._emailNullable.Value = value;
			}
		}
		
		
		public string Group
		{
			get
			{
				if ((this._groupNullable != null))
				{
					return this._groupNullable.Value;
				}
				return _wrappedData.Group;
			}
			set
			{
				if ((this._groupNullable == null))
				{
					this._groupNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._groupNullable.Value = value;
			}
		}
		
		
		public bool IsLocked
		{
			get
			{
				// Example: the wrapped IsLocked is false. After IsLocked = true the getter returns
				// true, yet the wrapped user stays unlocked until CommitData copies the flag.
				if ((this._islockedNullable != null))
				{
					return this._islockedNullable.Value;
				}
				return _wrappedData.IsLocked;
			}
			set
			{
				if ((this._islockedNullable == null))
				{
					this._islockedNullable = new Composite.Core.Types.ExtendedNullable<bool>();
				}
				this._islockedNullable.Value = value;
			}
		}
		
		
		public int LockoutReason
		{
			get
			{
				// Stored as a plain int. The wrapper accepts any int and passes it through
				// unchanged.
				if ((this._lockoutreasonNullable != null))
				{
					return this._lockoutreasonNullable.Value;
				}
				return _wrappedData.LockoutReason;
			}
			set
			{
				if ((this._lockoutreasonNullable == null))
				{
					this._lockoutreasonNullable = new Composite.Core.Types.ExtendedNullable<int>();
				}
				this._lockoutreasonNullable.Value = value;
			}
		}
		
		
		public string EncryptedPassword
		{
			get
			{
				if ((this._encryptedpasswordNullable != null))
				{
					return this._encryptedpasswordNullable.Value;
				}
				return _wrappedData.EncryptedPassword;
			}
			// Setting null creates the override, so the getter returns null and CommitData writes
			// null over the wrapped value.
			set
			{
				if ((this._encryptedpasswordNullable == null))
				{
					this._encryptedpasswordNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._encryptedpasswordNullable.Value = value;
			}
		}
		
		
		public string PasswordHashSalt
		{
			get
			{
				if ((this._passwordhashsaltNullable != null))
				{
					return this._passwordhashsaltNullable.Value;
				}
				return _wrappedData.PasswordHashSalt;
			}
			set
			{
				if ((this._passwordhashsaltNullable == null))
				{
					this._passwordhashsaltNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._passwordhashsaltNullable.Value = value;
			}
		}
		
		
		public System.DateTime LastPasswordChangeDate
		{
			get
			{
				if ((this._lastpasswordchangedateNullable != null))
				{
					return this._lastpasswordchangedateNullable.Value;
				}
				return _wrappedData.LastPasswordChangeDate;
			}
			set
			{
				if ((this._lastpasswordchangedateNullable == null))
				{
					this._lastpasswordchangedateNullable = new Composite.Core.Types.ExtendedNullable<System.DateTime>();
				}
				this._lastpasswordchangedateNullable.Value = value;
			}
		}
		
		
		/// <summary>
		/// Read-only here and never committed. It returns the override if its field exists, else
		/// the wrapped user's value.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if ((this._datasourceidNullable != null))
				{
					return this._datasourceidNullable.Value;
				}
				return _wrappedData.DataSourceId;
			}
		}
		
		
		/// <summary>
		/// Gives the underlying user, whose values lag behind any uncommitted overrides.
		/// </summary>
		public Composite.Data.IData WrappedData
		{
			get
			{
				return _wrappedData;
			}
		}
		
		
		/// <summary>
		/// Copies the overridden properties to the wrapped user in declaration order and skips
		/// those never set; DataSourceId is never written. Overrides are kept, so a later
		/// CommitData after further edits writes the older overrides again alongside the new ones.
		/// </summary>
		public void CommitData()
		{
			if ((this._idNullable != null))
			{
				_wrappedData.Id = this._idNullable.Value;
			}
			if ((this._usernameNullable != null))
			{
				_wrappedData.Username = this._usernameNullable.Value;
			}
			if ((this._nameNullable != null))
			{
				_wrappedData.Name = this._nameNullable.Value;
			}
			if ((this._emailNullable != null))
			{
				_wrappedData.Email = this._emailNullable.Value;
			}
			if ((this._groupNullable != null))
			{
				_wrappedData.Group = this._groupNullable.Value;
			}
			if ((this._islockedNullable != null))
			{
				_wrappedData.IsLocked = this._islockedNullable.Value;
			}
			if ((this._lockoutreasonNullable != null))
			{
				_wrappedData.LockoutReason = this._lockoutreasonNullable.Value;
			}
			if ((this._encryptedpasswordNullable != null))
			{
				_wrappedData.EncryptedPassword = this._encryptedpasswordNullable.Value;
			}
			if ((this._passwordhashsaltNullable != null))
			{
				_wrappedData.PasswordHashSalt = this._passwordhashsaltNullable.Value;
			}
			// This is the last copy step. An exception from any earlier setter of the wrapped user
			// stops the copy partway, leaving the earlier fields written and the later ones not.
			if ((this._lastpasswordchangedateNullable != null))
			{
				_wrappedData.LastPasswordChangeDate = this._lastpasswordchangedateNullable.Value;
			}
		}
	}
}
