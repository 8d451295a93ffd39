/*
 * Holds pending changes to an IPageTypeTreeLink record, which links a PageTypeId to a string
 * TreeId. Setters fill per-property holders and getters fall back to the wrapped record when no
 * holder exists. CommitData pushes the held values into the record, and until then the record
 * keeps its old state.
 */
namespace CompositeGenerated.DataWrappers
{
	/// <summary>
	/// EditorBrowsable(Never) hides the type from editor completion only.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypeTreeLinkWrapper : Composite.Data.Types.IPageTypeTreeLink, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		/// <summary>
		/// Given once in the constructor and never replaced; null is not rejected.
		/// </summary>
		private Composite.Data.Types.IPageTypeTreeLink _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pagetypeidNullable;
		private Composite.Core.Types.ExtendedNullable<string> _treeidNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_IPageTypeTreeLinkWrapper(Composite.Data.Types.IPageTypeTreeLink data)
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
				if(_pagetypeidNullable == null)
				{
					_pagetypeidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_pagetypeidNullable.Value = value;
			}
		}
		public string TreeId
		{
			get
			{
				// The test is on the holder, not the string: setting TreeId to null still creates
				// the holder, so the getter returns null and does not fall back to the wrapped
				// TreeId.
				if(_treeidNullable != null)
				{
					return _treeidNullable.Value;
				}
				else
				{
					return _wrappedData.TreeId;
				}
			}
			set 
			{
				if(_treeidNullable == null)
				{
					_treeidNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_treeidNullable.Value = value;
			}
		}
		/// <summary>
		/// Getter only; the wrapper cannot change it and CommitData skips it.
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
		/// Writes only properties that have a holder. Example: setting TreeId to null and then
		/// committing writes null into the record's TreeId. The holders stay in place, so a second
		/// call writes the same values again.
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
			if(_treeidNullable != null)
			{
				_wrappedData.TreeId = _treeidNullable.Value;
			}
		}
	}
}
