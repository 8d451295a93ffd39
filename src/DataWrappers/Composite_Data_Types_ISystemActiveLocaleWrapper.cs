/*
 * Wraps an ISystemActiveLocale so its settable properties can be changed in memory and written
 * back later. Each getter prefers a lazily created override field over the wrapped value.
 * CommitData pushes only the overridden properties onto the wrapped record, which stays unchanged
 * until that call.
 */
namespace CompositeGenerated.DataWrappers
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_ISystemActiveLocaleWrapper : Composite.Data.Types.ISystemActiveLocale, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// This record supplies every unset property and is the target of CommitData. The
		/// constructor stores it as given, so it must be non-null before any read of an unset
		/// property or any commit of a set one.
		/// </summary>
		Composite.Data.Types.ISystemActiveLocale _wrappedData;
		/// <summary>
		/// A null field means "not set through the wrapper". The setters below allocate it on first
		/// write and reuse it afterwards.
		/// </summary>
		Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		Composite.Core.Types.ExtendedNullable<string> _culturenameNullable;
		Composite.Core.Types.ExtendedNullable<string> _urlmappingnameNullable;
		Composite.Core.Types.ExtendedNullable<bool> _isdefaultNullable;
		Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		
		
		
		
		
		
		
		
		public Composite_Data_Types_ISystemActiveLocaleWrapper(Composite.Data.Types.ISystemActiveLocale data)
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
		
		
		public string UrlMappingName
		{
			get
			{
				if ((this._urlmappingnameNullable != null))
				{
					return this._urlmappingnameNullable.Value;
				}
				return _wrappedData.UrlMappingName;
			}
			set
			{
				if ((this._urlmappingnameNullable == null))
				{
					this._urlmappingnameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._urlmappingnameNullable.Value = value;
			}
		}
		
		
		public bool IsDefault
		{
			get
			{
				// Example: the wrapped IsDefault is true. After IsDefault = false the getter
				// returns false, while _wrappedData.IsDefault stays true until CommitData.
				if ((this._isdefaultNullable != null))
				{
					return this._isdefaultNullable.Value;
				}
				return _wrappedData.IsDefault;
			}
			set
			{
				if ((this._isdefaultNullable == null))
				{
					this._isdefaultNullable = new Composite.Core.Types.ExtendedNullable<bool>();
				}
				this._isdefaultNullable.Value = value;
			}
		}
		
		
		/// <summary>
		/// This property has no setter and is not part of CommitData. It only reflects the override
		/// field if present, or else the wrapped record's value.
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
		/// Writes back only the overrides that exist, and leaves them in place after the call.
		/// </summary>
		public void CommitData()
		{
			if ((this._idNullable != null))
			{
				_wrappedData.Id = this._idNullable.Value;
			}
			if ((this._culturenameNullable != null))
			{
				_wrappedData.CultureName = this._culturenameNullable.Value;
			}
			if ((this._urlmappingnameNullable != null))
			{
				_wrappedData.UrlMappingName = this._urlmappingnameNullable.Value;
			}
			if ((this._isdefaultNullable != null))
			{
				_wrappedData.IsDefault = this._isdefaultNullable.Value;
			}
		}
	}
}
