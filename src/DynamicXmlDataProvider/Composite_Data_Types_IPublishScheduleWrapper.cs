/*
 * Presents one stored publish-schedule record as IPublishSchedule over an XElement. Each getter
 * returns a value assigned through its setter if there is one, otherwise it reads the matching
 * attribute on demand; setters never touch the element. CommitData points the wrapper at the
 * element it is given and copies every assigned value into it, adding or updating attributes and
 * removing string attributes set to null. Changes made through the setters therefore reach the XML
 * only after CommitData is called.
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
	/// Wrapper for generated type <see cref="Composite.Data.Types.IPublishSchedule"/>
	/// </summary>
	[ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPublishScheduleWrapper : IPublishSchedule, IXElementWrapper
	{
		static private System.Reflection.MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
		/// <summary>
		/// Attribute names are built once and reused by every getter's lookup.
		/// </summary>
		static private XName _publishdateXName = "PublishDate";
		static private XName _idXName = "Id";
		static private XName _datatypeidXName = "DataTypeId";
		static private XName _dataidXName = "DataId";
		static private XName _workflowinstanceidXName = "WorkflowInstanceId";
		static private XName _localeculturenameXName = "LocaleCultureName";
		
		/// <summary>
		/// The element the getters fall back to; CommitData replaces it with the element it writes
		/// into.
		/// </summary>
		private XElement _element;
		/// <summary>
		/// Fixed at construction and returned unchanged by the DataSourceId property.
		/// </summary>
		private DataSourceId _dataSourceId;
		
		/// <summary>
		/// A null holder means the property was never set on this wrapper, so the getter falls back
		/// to the element; once a setter creates it, it stays and takes precedence over the
		/// attribute.
		/// </summary>
		private ExtendedNullable<DateTime> _publishdateNullable;
		private ExtendedNullable<Guid> _idNullable;
		private ExtendedNullable<Guid> _datatypeidNullable;
		private ExtendedNullable<string> _dataidNullable;
		private ExtendedNullable<Guid> _workflowinstanceidNullable;
		private ExtendedNullable<string> _localeculturenameNullable;
		
		/// <exclude />
		public Composite_Data_Types_IPublishScheduleWrapper(XElement element, DataSourceId dataSourceId)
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
		public System.DateTime PublishDate
		{
			get
			{
				if(_publishdateNullable != null)
				{
					return _publishdateNullable.Value;
				}
				
				// With no assigned value the attribute is required: its absence throws, and text
				// that XAttribute's DateTime conversion cannot parse throws from the cast.
				XAttribute attribute = _element.Attribute(_publishdateXName);
				if (attribute == null)
				{
					throw new InvalidOperationException("The element attribute 'PublishDate' is missing from the xml file");
				}
				return (DateTime)attribute;
			}
			set
			{
				// The holder is created on the first assignment only; later sets just overwrite
				// its Value.
				if(_publishdateNullable == null)
				{
					_publishdateNullable = new ExtendedNullable<DateTime>();
				}
				
				_publishdateNullable.Value = value;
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
				
				// Id is required in the same way as PublishDate; a malformed Guid fails in the
				// cast.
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
				
				// DataTypeId is required too, so a missing attribute throws instead of yielding an
				// empty Guid.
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
				
				// DataId is optional: a missing attribute reads as null instead of throwing.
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
				
				// Same optional handling as DataId: no attribute means null.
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
			// Swapping the element first makes the writes below land in wrappedElement and makes
			// later getters that fall back to XML read from it as well.
			this._element = wrappedElement;
			
			// Only assigned properties are written; attributes for untouched properties keep
			// whatever wrappedElement already holds.
			if(_publishdateNullable != null)
			{
				// An existing attribute is updated in place through SetValue; a missing one is
				// created and appended.
				XAttribute attribute = _element.Attribute("PublishDate");
				DateTime value = _publishdateNullable.Value;
				if (attribute == null)
				{
					attribute = new XAttribute("PublishDate", _publishdateNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_publishdateNullable.Value);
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
				// A null string removes the attribute instead of writing it: setting DataId to
				// null on an element holding DataId="42" drops that attribute, while setting "7"
				// would add it or overwrite the old value.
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
				// WorkflowInstanceId follows the same add-or-update path as the other Guid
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
				// LocaleCultureName mirrors DataId: null removes the attribute, any other value
				// adds or replaces it.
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
