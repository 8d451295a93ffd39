/*
 * Holds pending changes to an IUrlConfiguration record. Each setter fills a lazily created
 * override field, and each getter prefers that override over the wrapped value. CommitData writes
 * the overrides back onto the wrapped record.
 */
namespace CompositeGenerated.DataWrappers
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUrlConfigurationWrapper : Composite.Data.Types.IUrlConfiguration, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		Composite.Data.Types.IUrlConfiguration _wrappedData;
		/// <summary>
		/// A null override means the property still reads through to the wrapped record.
		/// </summary>
		Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		Composite.Core.Types.ExtendedNullable<string> _pageurlsuffixNullable;
		Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		
		
		
		
		
		
		
		
		public Composite_Data_Types_IUrlConfigurationWrapper(Composite.Data.Types.IUrlConfiguration data)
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
		
		
		public string PageUrlSuffix
		{
			get
			{
				// Assigning null or an empty string still counts as an override, so the getter
				// returns it instead of the wrapped suffix.
				if ((this._pageurlsuffixNullable != null))
				{
					return this._pageurlsuffixNullable.Value;
				}
				return _wrappedData.PageUrlSuffix;
			}
			set
			{
				if ((this._pageurlsuffixNullable == null))
				{
					this._pageurlsuffixNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				this._pageurlsuffixNullable.Value = value;
			}
		}
		
		
		/// <summary>
		/// Served from the override field when it exists, otherwise from the wrapped record.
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
		/// Only Id and PageUrlSuffix can be committed, since DataSourceId has no setter here.
		/// </summary>
		public void CommitData()
		{
			if ((this._idNullable != null))
			{
				_wrappedData.Id = this._idNullable.Value;
			}
			if ((this._pageurlsuffixNullable != null))
			{
				_wrappedData.PageUrlSuffix = this._pageurlsuffixNullable.Value;
			}
		}
	}
}
