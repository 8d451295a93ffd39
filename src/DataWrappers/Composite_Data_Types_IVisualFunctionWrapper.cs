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
	public sealed class Composite_Data_Types_IVisualFunctionWrapper : Composite.Data.Types.IVisualFunction, IData, IDataWrapper
	{
		/// <summary>
		/// The function record behind this wrapper; it holds nine editable fields besides its
		/// source id.
		/// </summary>
		private Composite.Data.Types.IVisualFunction _wrappedData;
		/// <summary>
		/// A null holder means Id was never assigned here; the first set creates it, and from then
		/// on the getter and CommitData use its value instead of the record's.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		/// <summary>
		/// Each string holder also records an assignment of null, so after Name = null the getter
		/// returns null rather than the record's Name, and CommitData writes null to the record.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.String> _nameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _namespaceNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _descriptionNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _typemanagernameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _xhtmltemplateNullable;
		/// <summary>
		/// Holds an Int32, so any value including zero or a negative one is passed through to the
		/// record as given.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.Int32> _maximumitemstolistNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _orderbyfieldnameNullable;
		private Composite.Core.Types.ExtendedNullable<System.Boolean> _orderbyascendingNullable;
		/// <summary>
		/// Only the DataSourceId getter reads this holder; DataSourceId has no setter and
		/// CommitData does not write it.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		/// <summary>
		/// Keeps a reference to data rather than a copy, so unassigned properties read the record
		/// live; if data is null, reading an unassigned property or committing an assigned one
		/// throws NullReferenceException.
		/// </summary>
		public Composite_Data_Types_IVisualFunctionWrapper(Composite.Data.Types.IVisualFunction data)
		{
			this._wrappedData = data;
		}
		
		/// <summary>
		/// Writes the assigned fields in declaration order from Id to OrderbyAscending, skipping
		/// any not assigned.
		/// </summary>
		public void CommitData()
		{
			// Holders are left in place after each write, so getters keep returning the assigned
			// values and calling CommitData again writes the same values once more.
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._nameNullable != null)
			{
				this._wrappedData.Name = this._nameNullable.Value;
			}
			// Namespace and Name have separate holders, so changing one and committing leaves the
			// other as stored on the record.
			if(this._namespaceNullable != null)
			{
				this._wrappedData.Namespace = this._namespaceNullable.Value;
			}
			if(this._descriptionNullable != null)
			{
				this._wrappedData.Description = this._descriptionNullable.Value;
			}
			if(this._typemanagernameNullable != null)
			{
				this._wrappedData.TypeManagerName = this._typemanagernameNullable.Value;
			}
			if(this._xhtmltemplateNullable != null)
			{
				this._wrappedData.XhtmlTemplate = this._xhtmltemplateNullable.Value;
			}
			if(this._maximumitemstolistNullable != null)
			{
				this._wrappedData.MaximumItemsToList = this._maximumitemstolistNullable.Value;
			}
			if(this._orderbyfieldnameNullable != null)
			{
				this._wrappedData.OrderbyFieldName = this._orderbyfieldnameNullable.Value;
			}
			if(this._orderbyascendingNullable != null)
			{
				this._wrappedData.OrderbyAscending = this._orderbyascendingNullable.Value;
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
		
		/// <summary>
		/// Returns the record itself, which shows assigned values only after CommitData has run;
		/// before that it still holds its stored values.
		/// </summary>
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
				// The holder check comes first, so an assigned Id shadows the record's Id even
				// when both are equal.
				if(this._idNullable != null) return this._idNullable.Value;
				return this._wrappedData.Id;
			}
			set
			{
				// The holder is created only once and later sets overwrite its Value, so the last
				// assignment is the one the getter returns and CommitData writes.
				if(this._idNullable == null)this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._idNullable.Value = value;
			}
		}
		
		public System.String Name
		{
			get
			{
				if(this._nameNullable != null) return this._nameNullable.Value;
				return this._wrappedData.Name;
			}
			set
			{
				if(this._nameNullable == null)this._nameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				// Setting Name to "A" and then "B" reuses one holder, so the getter returns "B"
				// and CommitData writes "B" only.
				this._nameNullable.Value = value;
			}
		}
		
		public System.String Namespace
		{
			get
			{
				if(this._namespaceNullable != null) return this._namespaceNullable.Value;
				return this._wrappedData.Namespace;
			}
			set
			{
				if(this._namespaceNullable == null)this._namespaceNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._namespaceNullable.Value = value;
			}
		}
		
		public System.String Description
		{
			get
			{
				if(this._descriptionNullable != null) return this._descriptionNullable.Value;
				return this._wrappedData.Description;
			}
			set
			{
				if(this._descriptionNullable == null)this._descriptionNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._descriptionNullable.Value = value;
			}
		}
		
		public System.String TypeManagerName
		{
			get
			{
				if(this._typemanagernameNullable != null) return this._typemanagernameNullable.Value;
				return this._wrappedData.TypeManagerName;
			}
			set
			{
				if(this._typemanagernameNullable == null)this._typemanagernameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._typemanagernameNullable.Value = value;
			}
		}
		
		public System.String XhtmlTemplate
		{
			get
			{
				// The template text is held and returned as an opaque string; nothing here parses
				// or validates it as XHTML.
				if(this._xhtmltemplateNullable != null) return this._xhtmltemplateNullable.Value;
				return this._wrappedData.XhtmlTemplate;
			}
			set
			{
				if(this._xhtmltemplateNullable == null)this._xhtmltemplateNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._xhtmltemplateNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Applies the assigned value or the record's own value, with no range check in this
		/// wrapper.
		/// </summary>
		public System.Int32 MaximumItemsToList
		{
			get
			{
				// For example, with the record at 10 and the property set to 0, this returns 0
				// while the record still reads 10 until CommitData copies the 0 over.
				if(this._maximumitemstolistNullable != null) return this._maximumitemstolistNullable.Value;
				return this._wrappedData.MaximumItemsToList;
			}
			set
			{
				if(this._maximumitemstolistNullable == null)this._maximumitemstolistNullable = new Composite.Core.Types.ExtendedNullable<System.Int32>();
				this._maximumitemstolistNullable.Value = value;
			}
		}
		
		public System.String OrderbyFieldName
		{
			get
			{
				// The field name is not checked against any type here; any string, including null,
				// is kept and later written as is.
				if(this._orderbyfieldnameNullable != null) return this._orderbyfieldnameNullable.Value;
				return this._wrappedData.OrderbyFieldName;
			}
			set
			{
				if(this._orderbyfieldnameNullable == null)this._orderbyfieldnameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._orderbyfieldnameNullable.Value = value;
			}
		}
		
		/// <summary>
		/// A bool overlay distinguishes "assigned false" from "not assigned", which a plain bool
		/// field could not.
		/// </summary>
		public System.Boolean OrderbyAscending
		{
			get
			{
				// Set to false on a record holding true, this returns false, and the record
				// changes only when CommitData writes it as the last field.
				if(this._orderbyascendingNullable != null) return this._orderbyascendingNullable.Value;
				return this._wrappedData.OrderbyAscending;
			}
			set
			{
				if(this._orderbyascendingNullable == null)this._orderbyascendingNullable = new Composite.Core.Types.ExtendedNullable<System.Boolean>();
				this._orderbyascendingNullable.Value = value;
			}
		}
		
		
		
	}
}
