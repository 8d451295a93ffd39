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
	public sealed class Composite_Data_Types_IXmlPageTemplateWrapper : Composite.Data.Types.IXmlPageTemplate, IData, IDataWrapper
	{
		/// <summary>
		/// The page template record behind this wrapper.
		/// </summary>
		private Composite.Data.Types.IXmlPageTemplate _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _pagetemplatefilepathNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_IXmlPageTemplateWrapper(Composite.Data.Types.IXmlPageTemplate data)
		{
			this._wrappedData = data;
		}
		
		/// <summary>
		/// Writes Id, Title and PageTemplateFilePath in that order, each only if it was assigned.
		/// </summary>
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._titleNullable != null)
			{
				this._wrappedData.Title = this._titleNullable.Value;
			}
			if(this._pagetemplatefilepathNullable != null)
			{
				this._wrappedData.PageTemplateFilePath = this._pagetemplatefilepathNullable.Value;
			}
		}
		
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
		
		public System.Guid Id
		{
			get
			{
				if(this._idNullable != null) return this._idNullable.Value;
				return this._wrappedData.Id;
			}
			set
			{
				if(this._idNullable == null)this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._idNullable.Value = value;
			}
		}
		
		public System.String Title
		{
			get
			{
				if(this._titleNullable != null) return this._titleNullable.Value;
				return this._wrappedData.Title;
			}
			set
			{
				if(this._titleNullable == null)this._titleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._titleNullable.Value = value;
			}
		}
		
		public System.String PageTemplateFilePath
		{
			get
			{
				if(this._pagetemplatefilepathNullable != null) return this._pagetemplatefilepathNullable.Value;
				return this._wrappedData.PageTemplateFilePath;
			}
			set
			{
				if(this._pagetemplatefilepathNullable == null)this._pagetemplatefilepathNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._pagetemplatefilepathNullable.Value = value;
			}
		}
		
		
		
	}
}
