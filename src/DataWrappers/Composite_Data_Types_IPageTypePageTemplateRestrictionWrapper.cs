/*
 * Wraps an IPageTypePageTemplateRestriction record so that edits are held on the wrapper and not
 * written straight into the record. Each settable property has its own holder, created on the
 * first write. A read returns the held value when that holder exists and otherwise reads through
 * to the wrapped record. CommitData later copies just the held values onto the record, so until it
 * runs, WrappedData still shows the old values.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// EditorBrowsable(Never) keeps the class out of IntelliSense listings; it stays public and
	/// usable from code.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypePageTemplateRestrictionWrapper : Composite.Data.Types.IPageTypePageTemplateRestriction, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// Set only by the constructor, which does not check it for null; any read of a property
		/// that was never set goes through this reference.
		/// </summary>
		private Composite.Data.Types.IPageTypePageTemplateRestriction _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pagetypeidNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pagetemplateidNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_IPageTypePageTemplateRestrictionWrapper(Composite.Data.Types.IPageTypePageTemplateRestriction data)
		{
			_wrappedData = data;
		}
		
		
		#region Properties
		
		public System.Guid Id
		{
			get
			{
				if(_idNullable != null)
				{
					return _idNullable.Value;
				}
				else
				{
					return _wrappedData.Id;
				}
			}
			set 
			{
				// The holder is created only on the first write, so its presence, not its value,
				// marks Id as changed for both the getter and CommitData.
				if(_idNullable == null)
				{
					_idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_idNullable.Value = value;
			}
		}
		
		public System.Guid PageTypeId
		{
			get
			{
				if(_pagetypeidNullable != null)
				{
					return _pagetypeidNullable.Value;
				}
				else
				{
					return _wrappedData.PageTypeId;
				}
			}
			set 
			{
				if(_pagetypeidNullable == null)
				{
					_pagetypeidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_pagetypeidNullable.Value = value;
			}
		}
		public System.Guid PageTemplateId
		{
			get
			{
				if(_pagetemplateidNullable != null)
				{
					return _pagetemplateidNullable.Value;
				}
				else
				{
					return _wrappedData.PageTemplateId;
				}
			}
			set 
			{
				if(_pagetemplateidNullable == null)
				{
					_pagetemplateidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_pagetemplateidNullable.Value = value;
			}
		}
		/// <summary>
		/// Read-only here: nothing in this class sets it, and CommitData does not write it back.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(_datasourceidNullable != null)
				{
					return _datasourceidNullable.Value;
				}
				else
				{
					return _wrappedData.DataSourceId;
				}
			}
		}
		public Composite.Data.IData WrappedData
		{
			get
			{
				return _wrappedData;
			}
		}
		
		#endregion
		
		
		/// <summary>
		/// Example: the record's PageTemplateId is A and the wrapper's is set to B. Reads give B
		/// while WrappedData.PageTemplateId stays A until this call copies B in. Properties never
		/// set are left untouched, and the holders are not cleared afterwards.
		/// </summary>
		public void CommitData()
		{
			if(_idNullable != null)
			{
				_wrappedData.Id = _idNullable.Value;
			}
			if(_pagetypeidNullable != null)
			{
				_wrappedData.PageTypeId = _pagetypeidNullable.Value;
			}
			if(_pagetemplateidNullable != null)
			{
				_wrappedData.PageTemplateId = _pagetemplateidNullable.Value;
			}
		}
	}
}
