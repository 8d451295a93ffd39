/*
 * Wraps an IUserActiveLocale record so its fields can be edited in memory. Setters fill override
 * fields created on first write, and getters return an override when present and the wrapped value
 * otherwise. CommitData copies the overrides into the wrapped record.
 */
namespace CompositeGenerated.DataWrappers
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserActiveLocaleWrapper : Composite.Data.Types.IUserActiveLocale, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		Composite.Data.Types.IUserActiveLocale _wrappedData;
		Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		Composite.Core.Types.ExtendedNullable<string> _usernameNullable;
		Composite.Core.Types.ExtendedNullable<string> _culturenameNullable;
		Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		
		
		
		
		
		
		/// <summary>
		/// Keeps the given record without a null check. If the record is null, reading an unset
		/// property or committing a set one throws NullReferenceException.
		/// </summary>
		public Composite_Data_Types_IUserActiveLocaleWrapper(Composite.Data.Types.IUserActiveLocale data)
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
				// Example: the wrapped Username is "a". After Username = "b", Username returns
				// "b", while WrappedData still shows "a" until CommitData runs.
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
		
		
		public string CultureName
		{
			get
			{
				if ((this._culturenameNullable != null))
				{
					return this._culturenameNullable.Value;
				}
				return _wrappedData.CultureName;
			}
			set
			{
				if ((this._culturenameNullable == null))
				{
					this._culturenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._culturenameNullable.Value = value;
			}
		}
		
		
		/// <summary>
		/// No setter exists, so this reflects the override field if present, or else the wrapped
		/// record. CommitData leaves it alone.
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
		
		
		public Composite.Data.IData WrappedData
		{
			get
			{
				return _wrappedData;
			}
		}
		
		
		/// <summary>
		/// Writes only the overrides that exist and keeps them, so later reads still return the
		/// committed values.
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
			if ((this._culturenameNullable != null))
			{
				_wrappedData.CultureName = this._culturenameNullable.Value;
			}
		}
	}
}
