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
	public sealed class Composite_Data_Types_IXsltFunctionWrapper : Composite.Data.Types.IXsltFunction, IData, IDataWrapper
	{
		/// <summary>
		/// The function record behind this wrapper, with six editable fields besides its source id.
		/// </summary>
		private Composite.Data.Types.IXsltFunction _wrappedData;
		/// <summary>
		/// Stays null until Id is first set; that first set is what marks Id for writing by
		/// CommitData.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _nameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _namespaceNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _descriptionNullable;
		/// <summary>
		/// Assigning null still creates the holder, so the getter then returns null and CommitData
		/// writes null over the record's OutputXmlSubType.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.String> _outputxmlsubtypeNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _xslfilepathNullable;
		/// <summary>
		/// Read only by the DataSourceId getter; there is no setter for DataSourceId and CommitData
		/// leaves it alone.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		/// <summary>
		/// Stores the record by reference, so unassigned properties read its current values; a null
		/// data makes those reads throw NullReferenceException.
		/// </summary>
		public Composite_Data_Types_IXsltFunctionWrapper(Composite.Data.Types.IXsltFunction data)
		{
			this._wrappedData = data;
		}
		
		/// <summary>
		/// Writes Id, Name, Namespace, Description, OutputXmlSubType and XslFilePath in that order,
		/// each only if assigned.
		/// </summary>
		public void CommitData()
		{
			// Holders are not reset here, so after commit the getters still return the wrapper's
			// values and a repeat call writes them again.
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._nameNullable != null)
			{
				this._wrappedData.Name = this._nameNullable.Value;
			}
			if(this._namespaceNullable != null)
			{
				this._wrappedData.Namespace = this._namespaceNullable.Value;
			}
			if(this._descriptionNullable != null)
			{
				this._wrappedData.Description = this._descriptionNullable.Value;
			}
			if(this._outputxmlsubtypeNullable != null)
			{
				this._wrappedData.OutputXmlSubType = this._outputxmlsubtypeNullable.Value;
			}
			if(this._xslfilepathNullable != null)
			{
				// XslFilePath is written as an unchecked string; nothing here resolves or opens
				// the path.
				this._wrappedData.XslFilePath = this._xslfilepathNullable.Value;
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
		/// Gives back the record itself, which reflects assigned values only once CommitData has
		/// copied them.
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
				// Checking the holder first lets an assigned Id hide the record's Id until commit,
				// even if the record changes meanwhile.
				if(this._idNullable != null) return this._idNullable.Value;
				return this._wrappedData.Id;
			}
			set
			{
				// Later sets reuse this holder, so the last value wins; setting Id twice and then
				// committing writes only the second Guid.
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
				// For example, with the record Name "a" and the property set to "b", this returns
				// "b" while the record still reads "a" until CommitData.
				if(this._nameNullable == null)this._nameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._nameNullable.Value = value;
			}
		}
		
		public System.String Namespace
		{
			get
			{
				if(this._namespaceNullable != null) return this._namespaceNullable.Value;
				// Namespace falls back to the record independently of Name, so editing one leaves
				// the other reading live from the record.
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
		
		/// <summary>
		/// Passed through as a string with no check on its content.
		/// </summary>
		public System.String OutputXmlSubType
		{
			get
			{
				if(this._outputxmlsubtypeNullable != null) return this._outputxmlsubtypeNullable.Value;
				return this._wrappedData.OutputXmlSubType;
			}
			set
			{
				if(this._outputxmlsubtypeNullable == null)this._outputxmlsubtypeNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._outputxmlsubtypeNullable.Value = value;
			}
		}
		
		public System.String XslFilePath
		{
			get
			{
				// An unassigned XslFilePath is read from the record on every call, so it follows
				// any change made to the record elsewhere.
				if(this._xslfilepathNullable != null) return this._xslfilepathNullable.Value;
				return this._wrappedData.XslFilePath;
			}
			set
			{
				if(this._xslfilepathNullable == null)this._xslfilepathNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._xslfilepathNullable.Value = value;
			}
		}
		
		
		
	}
}
