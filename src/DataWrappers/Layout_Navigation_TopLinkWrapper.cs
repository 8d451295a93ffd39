/*
 * An editable in-memory overlay over a stored record. It records property assignments in
 * ExtendedNullable fields that reads prefer. CommitData copies only those assigned values onto the
 * wrapped record, so callers set properties first and commit afterwards.
 */
using System;
using Composite.Core.Types;
using Composite.Core.Xml;
using Composite.Data;
using Composite.Data.ProcessControlled;
using Composite.Data.Types;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace CompositeGenerated.DataWrappers
{
	/// <summary>This class is for internal use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Layout_Navigation_TopLinkWrapper : Layout.Navigation.TopLink, ILocalizedControlled, IProcessControlled, IPageFolderData, IPageData, IData, IDataWrapper
	{
		/// <summary>
		/// The navigation link behind this wrapper; several of its members are reached through
		/// ILocalizedControlled or IPageData.
		/// </summary>
		private Layout.Navigation.TopLink _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pageNullable;
		private Composite.Core.Types.ExtendedNullable<System.Int32> _positionNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _sourceculturenameNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pageidNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Layout_Navigation_TopLinkWrapper(Layout.Navigation.TopLink data)
		{
			this._wrappedData = data;
		}
		
		/// <summary>
		/// Page and Position are written through the record type itself; SourceCultureName, Id and
		/// PageId are written through the interfaces that declare them.
		/// </summary>
		public void CommitData()
		{
			if(this._pageNullable != null)
			{
				this._wrappedData.Page = this._pageNullable.Value;
			}
			if(this._positionNullable != null)
			{
				this._wrappedData.Position = this._positionNullable.Value;
			}
			if(this._sourceculturenameNullable != null)
			{
				((ILocalizedControlled)this._wrappedData).SourceCultureName = this._sourceculturenameNullable.Value;
			}
			// Id is set through IPageData, the interface whose Id member this wrapper implements.
			if(this._idNullable != null)
			{
				((IPageData)this._wrappedData).Id = this._idNullable.Value;
			}
			if(this._pageidNullable != null)
			{
				((IPageData)this._wrappedData).PageId = this._pageidNullable.Value;
			}
		}
		
		/// <summary>
		/// Read through IData, the interface that declares DataSourceId.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(this._datasourceidNullable != null) return this._datasourceidNullable.Value;
				return this._wrappedData.DataSourceId;
			}
		}
		
		public Composite.Data.IData WrappedData
		{
			get
			{
				return this._wrappedData;
			}
		}
		
		/// <summary>
		/// A Guid stored directly on the link and kept apart from the PageId below.
		/// </summary>
		public System.Guid Page
		{
			get
			{
				if(this._pageNullable != null) return this._pageNullable.Value;
				return this._wrappedData.Page;
			}
			set
			{
				if(this._pageNullable == null)this._pageNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._pageNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Passed to the record as given; any Int32, zero or negative included, is accepted.
		/// </summary>
		public System.Int32 Position
		{
			get
			{
				if(this._positionNullable != null) return this._positionNullable.Value;
				return this._wrappedData.Position;
			}
			set
			{
				if(this._positionNullable == null)this._positionNullable = new Composite.Core.Types.ExtendedNullable<System.Int32>();
				this._positionNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Falls back to the record's ILocalizedControlled member when no value was assigned here.
		/// </summary>
		public System.String SourceCultureName
		{
			get
			{
				if(this._sourceculturenameNullable != null) return this._sourceculturenameNullable.Value;
				return ((ILocalizedControlled)this._wrappedData).SourceCultureName;
			}
			set
			{
				if(this._sourceculturenameNullable == null)this._sourceculturenameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._sourceculturenameNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Falls back to the record's IPageData Id when no value was assigned here.
		/// </summary>
		public System.Guid Id
		{
			get
			{
				if(this._idNullable != null) return this._idNullable.Value;
				return ((IPageData)this._wrappedData).Id;
			}
			set
			{
				if(this._idNullable == null)this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._idNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Falls back to the record's IPageData PageId; assigning it does not change Page.
		/// </summary>
		public System.Guid PageId
		{
			get
			{
				if(this._pageidNullable != null) return this._pageidNullable.Value;
				return ((IPageData)this._wrappedData).PageId;
			}
			set
			{
				if(this._pageidNullable == null)this._pageidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._pageidNullable.Value = value;
			}
		}
		
		
		
	}
	
}
