/*
 * Exposes one stored unpublish-schedule record as IUnpublishSchedule backed by an XElement. Reads
 * prefer a value assigned on this wrapper and otherwise parse the matching attribute each time;
 * assignments are held in per-property holders and leave the element untouched. CommitData
 * switches the wrapper to the given element and writes only the assigned values, adding or
 * updating attributes and deleting string attributes whose value was set to null. So setter
 * changes become XML only once CommitData runs.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
	using System;
	using System.Xml.Linq;
	using Composite.Core.Types;
	using Composite.Plugins.Data.DataProviders.XmlDataProvider;
	using Composite.Data;
	using Composite.Data.Types;
	using ComponentModel = System.ComponentModel;
	
	/// <summary>
	/// Wrapper for generated type <see cref="Composite.Data.Types.IUnpublishSchedule"/>
	/// </summary>
	[ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUnpublishScheduleWrapper : IUnpublishSchedule, IXElementWrapper
	{
		static private System.Reflection.MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
		/// <summary>
		/// Attribute names used by the getters, created once for all instances.
		/// </summary>
		static private XName _unpublishdateXName = "UnpublishDate";
		static private XName _idXName = "Id";
		static private XName _datatypeidXName = "DataTypeId";
		static private XName _dataidXName = "DataId";
		static private XName _workflowinstanceidXName = "WorkflowInstanceId";
		static private XName _localeculturenameXName = "LocaleCultureName";
		
		/// <summary>
		/// Source element for getter fallbacks; CommitData replaces it with the element it writes
		/// to.
		/// </summary>
		private XElement _element;
		/// <summary>
		/// Assigned in the constructor and only ever returned by the DataSourceId property.
		/// </summary>
		private DataSourceId _dataSourceId;
		
		/// <summary>
		/// Each holder stays null until its setter first runs; a non-null holder overrides the
		/// attribute in the getter and marks the value for writing in CommitData.
		/// </summary>
		private ExtendedNullable<DateTime> _unpublishdateNullable;
		private ExtendedNullable<Guid> _idNullable;
		private ExtendedNullable<Guid> _datatypeidNullable;
		private ExtendedNullable<string> _dataidNullable;
		private ExtendedNullable<Guid> _workflowinstanceidNullable;
		private ExtendedNullable<string> _localeculturenameNullable;
		
		/// <exclude />
		public Composite_Data_Types_IUnpublishScheduleWrapper(XElement element, DataSourceId dataSourceId)
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}
		
		/// <exclude />
		public DataSourceId DataSourceId
		{
			get
			{
				return _dataSourceId;
			}
		}
		
		/// <exclude />
		public System.DateTime UnpublishDate
		{
			get
			{
				if(_unpublishdateNullable != null)
				{
					return _unpublishdateNullable.Value;
				}
				
				// Without an assigned value, UnpublishDate must exist in the element; a missing
				// attribute throws, and unparsable text fails in the DateTime conversion.
				XAttribute attribute = _element.Attribute(_unpublishdateXName);
				if (attribute == null)
				{
					throw new InvalidOperationException("The element attribute 'UnpublishDate' is missing from the xml file");
				}
				return (DateTime)attribute;
			}
			set
			{
				// Created lazily on the first set; repeated sets reuse the holder and replace its
				// Value.
				if(_unpublishdateNullable == null)
				{
					_unpublishdateNullable = new ExtendedNullable<DateTime>();
				}
				
				_unpublishdateNullable.Value = value;
			}
		}
		
		/// <exclude />
		public System.Guid Id
		{
			get
			{
				if(_idNullable != null)
				{
					return _idNullable.Value;
				}
				
				// Id is required, and a malformed Guid makes the cast throw.
				XAttribute attribute = _element.Attribute(_idXName);
				if (attribute == null)
				{
					throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");
				}
				return (Guid)attribute;
			}
			set
			{
				if(_idNullable == null)
				{
					_idNullable = new ExtendedNullable<Guid>();
				}
				
				_idNullable.Value = value;
			}
		}
		
		/// <exclude />
		public System.Guid DataTypeId
		{
			get
			{
				if(_datatypeidNullable != null)
				{
					return _datatypeidNullable.Value;
				}
				
				// DataTypeId is required in the same way, so a missing attribute throws rather
				// than returning an empty Guid.
				XAttribute attribute = _element.Attribute(_datatypeidXName);
				if (attribute == null)
				{
					throw new InvalidOperationException("The element attribute 'DataTypeId' is missing from the xml file");
				}
				return (Guid)attribute;
			}
			set
			{
				if(_datatypeidNullable == null)
				{
					_datatypeidNullable = new ExtendedNullable<Guid>();
				}
				
				_datatypeidNullable.Value = value;
			}
		}
		
		/// <exclude />
		public System.String DataId
		{
			get
			{
				if(_dataidNullable != null)
				{
					return _dataidNullable.Value;
				}
				
				// DataId is optional: an absent attribute yields null rather than an error.
				XAttribute attribute = _element.Attribute(_dataidXName);
				if (attribute == null)
				{
					return null;
				}
				return (string)attribute;
			}
			set
			{
				if(_dataidNullable == null)
				{
					_dataidNullable = new ExtendedNullable<string>();
				}
				
				_dataidNullable.Value = value;
			}
		}
		
		/// <exclude />
		public System.Guid WorkflowInstanceId
		{
			get
			{
				if(_workflowinstanceidNullable != null)
				{
					return _workflowinstanceidNullable.Value;
				}
				
				XAttribute attribute = _element.Attribute(_workflowinstanceidXName);
				if (attribute == null)
				{
					throw new InvalidOperationException("The element attribute 'WorkflowInstanceId' is missing from the xml file");
				}
				return (Guid)attribute;
			}
			set
			{
				if(_workflowinstanceidNullable == null)
				{
					_workflowinstanceidNullable = new ExtendedNullable<Guid>();
				}
				
				_workflowinstanceidNullable.Value = value;
			}
		}
		
		/// <exclude />
		public System.String LocaleCultureName
		{
			get
			{
				if(_localeculturenameNullable != null)
				{
					return _localeculturenameNullable.Value;
				}
				
				// LocaleCultureName is optional as well and reads as null when absent.
				XAttribute attribute = _element.Attribute(_localeculturenameXName);
				if (attribute == null)
				{
					return null;
				}
				return (string)attribute;
			}
			set
			{
				if(_localeculturenameNullable == null)
				{
					_localeculturenameNullable = new ExtendedNullable<string>();
				}
				
				_localeculturenameNullable.Value = value;
			}
		}
		
		/// <exclude />
		public void CommitData(XElement wrappedElement)
		{
			// Replacing the element first sends every write below into wrappedElement and makes
			// later fallback reads use it too.
			this._element = wrappedElement;
			
			// Properties never assigned are skipped, so their existing attributes in
			// wrappedElement stay as they are.
			if(_unpublishdateNullable != null)
			{
				// Updates the attribute in place when present, otherwise appends a new one with
				// the assigned value.
				XAttribute attribute = _element.Attribute("UnpublishDate");
				DateTime value = _unpublishdateNullable.Value;
				if (attribute == null)
				{
					attribute = new XAttribute("UnpublishDate", _unpublishdateNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_unpublishdateNullable.Value);
				}
			}
			if(_idNullable != null)
			{
				XAttribute attribute = _element.Attribute("Id");
				Guid value = _idNullable.Value;
				if (attribute == null)
				{
					attribute = new XAttribute("Id", _idNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_idNullable.Value);
				}
			}
			if(_datatypeidNullable != null)
			{
				XAttribute attribute = _element.Attribute("DataTypeId");
				Guid value = _datatypeidNullable.Value;
				if (attribute == null)
				{
					attribute = new XAttribute("DataTypeId", _datatypeidNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_datatypeidNullable.Value);
				}
			}
			if(_dataidNullable != null)
			{
				XAttribute attribute = _element.Attribute("DataId");
				string value = _dataidNullable.Value;
				// A null value deletes any existing DataId attribute; for example, assigning "5"
				// adds DataId="5", and assigning null afterwards and committing again removes it.
				if (value != null)
				{
					if (attribute == null)
					{
						attribute = new XAttribute("DataId", _dataidNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_dataidNullable.Value);
					}
				} else if (attribute != null) {
					attribute.Remove();
				}
			}
			if(_workflowinstanceidNullable != null)
			{
				XAttribute attribute = _element.Attribute("WorkflowInstanceId");
				// WorkflowInstanceId uses the same add-or-update logic as the other Guid
				// properties.
				Guid value = _workflowinstanceidNullable.Value;
				if (attribute == null)
				{
					attribute = new XAttribute("WorkflowInstanceId", _workflowinstanceidNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_workflowinstanceidNullable.Value);
				}
			}
			if(_localeculturenameNullable != null)
			{
				XAttribute attribute = _element.Attribute("LocaleCultureName");
				string value = _localeculturenameNullable.Value;
				// LocaleCultureName is handled like DataId: null removes the attribute, other
				// values add or overwrite it.
				if (value != null)
				{
					if (attribute == null)
					{
						attribute = new XAttribute("LocaleCultureName", _localeculturenameNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_localeculturenameNullable.Value);
					}
				} else if (attribute != null) {
					attribute.Remove();
				}
			}
		}
	}
}
