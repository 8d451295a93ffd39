/*
 * Buffers edits to an IPageTypeParentRestriction record, which pairs a PageTypeId with an
 * AllowedParentPageTypeId. Each write goes into a per-property holder that is created on demand,
 * and each read prefers that holder over the wrapped record. Nothing reaches the record until
 * CommitData copies the held values across, one property at a time.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// Hidden from IntelliSense by EditorBrowsable(Never), but still public.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypeParentRestrictionWrapper : Composite.Data.Types.IPageTypeParentRestriction, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// Supplied by the constructor without a null check; reads of unset properties and every
		/// CommitData write go through it.
		/// </summary>
		private Composite.Data.Types.IPageTypeParentRestriction _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pagetypeidNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _allowedparentpagetypeidNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_IPageTypeParentRestrictionWrapper(Composite.Data.Types.IPageTypeParentRestriction data)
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
				// Writing the same Guid the record already has still creates the holder, so
				// CommitData will write that value back anyway.
				if(_pagetypeidNullable == null)
				{
					_pagetypeidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_pagetypeidNullable.Value = value;
			}
		}
		public System.Guid AllowedParentPageTypeId
		{
			get
			{
				if(_allowedparentpagetypeidNullable != null)
				{
					return _allowedparentpagetypeidNullable.Value;
				}
				else
				{
					return _wrappedData.AllowedParentPageTypeId;
				}
			}
			set 
			{
				// After this setter runs, AllowedParentPageTypeId reads only from the holder;
				// later changes made directly on the wrapped record are no longer visible through
				// the wrapper.
				if(_allowedparentpagetypeidNullable == null)
				{
					_allowedparentpagetypeidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_allowedparentpagetypeidNullable.Value = value;
			}
		}
		/// <summary>
		/// Has no setter, so it always comes from whatever this class reads here, and CommitData
		/// never copies it.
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
		/// Copies Id, PageTypeId and AllowedParentPageTypeId in that order, each only if it was set
		/// on the wrapper. Example: if only AllowedParentPageTypeId was set, that is the single
		/// write made to the record.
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
			if(_allowedparentpagetypeidNullable != null)
			{
				_wrappedData.AllowedParentPageTypeId = _allowedparentpagetypeidNullable.Value;
			}
		}
	}
}
