/*
 * Wraps one stored XML element as a visual function record, reading each field lazily from the
 * element's attributes and keeping assigned values in memory until CommitData writes them back.
 * Every property works the same way. If its cache field was created by the setter, the getter
 * returns the cached value; otherwise it reads and converts the attribute on every call. The
 * required fields Id, MaximumItemsToList and OrderbyAscending throw when their attribute is
 * absent, while the string fields read as null. Changes reach the XML only through CommitData;
 * until then the element keeps its old attributes.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using Composite.Data;
using Composite.Data.Foundation;
using Composite.Data.Foundation.CodeGeneration;
using Composite.Data.Foundation.Validation;
using Composite.Data.Foundation.PluginFacades;
using Composite.Data.Foundation.DataTypeDescriptors;
using Composite.Core.Types;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;

namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <exclude />
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IVisualFunctionWrapper : Composite.Data.Types.IVisualFunction, IXElementWrapper
	{
		/// <summary>
		/// Backing element for reads of fields that were never assigned; CommitData replaces it
		/// with the element passed in before writing anything.
		/// </summary>
		private System.Xml.Linq.XElement _element;
		/// <summary>
		/// Fixed at construction and returned unchanged by DataSourceId; nothing in this class
		/// updates it when Id or the backing element changes.
		/// </summary>
		private Composite.Data.DataSourceId _dataSourceId;
		/// <summary>
		/// Attribute names used by the getters; CommitData looks up the same attributes by string
		/// literals, so renaming one means changing both places.
		/// </summary>
		private static System.Xml.Linq.XName _idXName = "Id";
		private static System.Xml.Linq.XName _nameXName = "Name";
		private static System.Xml.Linq.XName _namespaceXName = "Namespace";
		private static System.Xml.Linq.XName _descriptionXName = "Description";
		private static System.Xml.Linq.XName _typemanagernameXName = "TypeManagerName";
		private static System.Xml.Linq.XName _xhtmltemplateXName = "XhtmlTemplate";
		private static System.Xml.Linq.XName _maximumitemstolistXName = "MaximumItemsToList";
		private static System.Xml.Linq.XName _orderbyfieldnameXName = "OrderbyFieldName";
		private static System.Xml.Linq.XName _orderbyascendingXName = "OrderbyAscending";
		
		/// <summary>
		/// One cache field per property. Null means the property was never assigned, so its getter
		/// reads the element. Once a setter runs, the field holds the value and the getter no
		/// longer looks at the XML, even after CommitData.
		/// </summary>
		Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		Composite.Core.Types.ExtendedNullable<string> _nameNullable;
		Composite.Core.Types.ExtendedNullable<string> _namespaceNullable;
		Composite.Core.Types.ExtendedNullable<string> _descriptionNullable;
		Composite.Core.Types.ExtendedNullable<string> _typemanagernameNullable;
		Composite.Core.Types.ExtendedNullable<string> _xhtmltemplateNullable;
		Composite.Core.Types.ExtendedNullable<int> _maximumitemstolistNullable;
		Composite.Core.Types.ExtendedNullable<string> _orderbyfieldnameNullable;
		Composite.Core.Types.ExtendedNullable<bool> _orderbyascendingNullable;
		
		private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
		
		/// <summary>
		/// Only stores its arguments; no attribute is read or validated here, so a missing required
		/// attribute surfaces only when its getter is called.
		/// </summary>
		public Composite_Data_Types_IVisualFunctionWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}
		
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				return _dataSourceId;
			}
		}
		
		public System.Guid Id
		{
			get
			{
				if (_idNullable != null)
				{
				    return _idNullable.Value;
				}
				else
				{
				    // Id is required: a missing attribute throws InvalidOperationException, and
				    // text that is not a GUID fails in the explicit XAttribute conversion.
				    System.Xml.Linq.XAttribute attribute = _element.Attribute(_idXName); if (attribute == null) throw new System.InvalidOperationException("The element attribute 'Id' is missing from the xml file"); 
					return (System.Guid)attribute;
				}
			}
			set
			{
				// Creates the cache on first assignment and overwrites it afterwards; the element
				// is untouched until CommitData.
				if (_idNullable == null)
				{
				    _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_idNullable.Value = value;
			}
		}
		
		public string Name
		{
			get
			{
				if (_nameNullable != null)
				{
				    return _nameNullable.Value;
				}
				else
				{
					// Converting a null XAttribute to string yields null, so an absent Name reads
					// as null instead of throwing.
					System.Xml.Linq.XAttribute attribute = _element.Attribute(_nameXName);  
					return (string)attribute;
				}
			}
			set
			{
				// A null assignment is kept as an explicit value rather than meaning unset, which
				// lets CommitData remove the attribute.
				if (_nameNullable == null)
				{
				    _nameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_nameNullable.Value = value;
			}
		}
		
		public string Namespace
		{
			get
			{
				if (_namespaceNullable != null)
				{
				    return _namespaceNullable.Value;
				}
				else
				{
					System.Xml.Linq.XAttribute attribute = _element.Attribute(_namespaceXName);  
					return (string)attribute;
				}
			}
			set
			{
				if (_namespaceNullable == null)
				{
				    _namespaceNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_namespaceNullable.Value = value;
			}
		}
		
		public string Description
		{
			get
			{
				if (_descriptionNullable != null)
				{
				    return _descriptionNullable.Value;
				}
				else
				{
					System.Xml.Linq.XAttribute attribute = _element.Attribute(_descriptionXName);  
					return (string)attribute;
				}
			}
			set
			{
				if (_descriptionNullable == null)
				{
				    _descriptionNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_descriptionNullable.Value = value;
			}
		}
		
		public string TypeManagerName
		{
			get
			{
				if (_typemanagernameNullable != null)
				{
				    return _typemanagernameNullable.Value;
				}
				else
				{
					System.Xml.Linq.XAttribute attribute = _element.Attribute(_typemanagernameXName);  
					return (string)attribute;
				}
			}
			set
			{
				if (_typemanagernameNullable == null)
				{
				    _typemanagernameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_typemanagernameNullable.Value = value;
			}
		}
		
		public string XhtmlTemplate
		{
			get
			{
				if (_xhtmltemplateNullable != null)
				{
				    return _xhtmltemplateNullable.Value;
				}
				else
				{
					System.Xml.Linq.XAttribute attribute = _element.Attribute(_xhtmltemplateXName);  
					return (string)attribute;
				}
			}
			set
			{
				if (_xhtmltemplateNullable == null)
				{
				    _xhtmltemplateNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_xhtmltemplateNullable.Value = value;
			}
		}
		
		public System.Int32 MaximumItemsToList
		{
			get
			{
				if (_maximumitemstolistNullable != null)
				{
				    return _maximumitemstolistNullable.Value;
				}
				else
				{
				    // Parsed with XML integer rules, so the text "25" gives 25; a missing
				    // attribute throws instead of defaulting to 0.
				    System.Xml.Linq.XAttribute attribute = _element.Attribute(_maximumitemstolistXName); if (attribute == null) throw new System.InvalidOperationException("The element attribute 'MaximumItemsToList' is missing from the xml file"); 
					return (System.Int32)attribute;
				}
			}
			set
			{
				if (_maximumitemstolistNullable == null)
				{
				    _maximumitemstolistNullable = new Composite.Core.Types.ExtendedNullable<int>();
				}
				_maximumitemstolistNullable.Value = value;
			}
		}
		
		public string OrderbyFieldName
		{
			get
			{
				if (_orderbyfieldnameNullable != null)
				{
				    return _orderbyfieldnameNullable.Value;
				}
				else
				{
					System.Xml.Linq.XAttribute attribute = _element.Attribute(_orderbyfieldnameXName);  
					return (string)attribute;
				}
			}
			set
			{
				if (_orderbyfieldnameNullable == null)
				{
				    _orderbyfieldnameNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_orderbyfieldnameNullable.Value = value;
			}
		}
		
		public System.Boolean OrderbyAscending
		{
			get
			{
				if (_orderbyascendingNullable != null)
				{
				    return _orderbyascendingNullable.Value;
				}
				else
				{
				    // The boolean conversion follows XML rules and accepts "true", "false", "1"
				    // and "0"; an absent attribute throws instead of reading as false.
				    System.Xml.Linq.XAttribute attribute = _element.Attribute(_orderbyascendingXName); if (attribute == null) throw new System.InvalidOperationException("The element attribute 'OrderbyAscending' is missing from the xml file"); 
					return (System.Boolean)attribute;
				}
			}
			set
			{
				if (_orderbyascendingNullable == null)
				{
				    _orderbyascendingNullable = new Composite.Core.Types.ExtendedNullable<bool>();
				}
				_orderbyascendingNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Writes back only the fields whose setter ran, leaving every other attribute of the
		/// element as found. The element passed in becomes the new backing element first, so later
		/// reads of unassigned fields come from it. The caches are not cleared, so assigned values
		/// keep overriding the XML in later reads.
		/// </summary>
		public void CommitData(XElement wrappedElement)
		{
			_element = wrappedElement;
			if (_idNullable != null)
			{
			    // Value-type fields have no null case, so after a commit the attribute is always
			    // present: it is created if missing and overwritten if found.
			    XAttribute elementAttribute = _element.Attribute("Id"); System.Guid elementValue = _idNullable.Value;
				if (elementAttribute == null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("Id", elementValue);
					_element.Add(elementAttribute);
				}
				else
				{
					// SetValue rewrites the text of the existing attribute in place rather than
					// adding a second attribute with the same name.
					elementAttribute.SetValue(elementValue);
				}
			}
			if (_nameNullable != null)
			{
			    XAttribute elementAttribute = _element.Attribute("Name"); string elementValue = _nameNullable.Value;
				// String fields have three outcomes. A null value removes an existing attribute, a
				// non-null value creates a missing one, and otherwise the existing attribute is
				// overwritten. For example, Name set to null on an element carrying Name="A"
				// removes the attribute, and Name set to "B" on an element without one adds
				// Name="B"; null with no attribute changes nothing.
				if (elementAttribute != null && elementValue == null)
				{
				    elementAttribute.Remove();
				}
				else if (elementAttribute == null && elementValue != null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("Name", elementValue);
					_element.Add(elementAttribute);
				}
				else if (elementAttribute != null)
				{
					elementAttribute.SetValue(elementValue);
				}
			}
			if (_namespaceNullable != null)
			{
			    XAttribute elementAttribute = _element.Attribute("Namespace"); string elementValue = _namespaceNullable.Value;
				if (elementAttribute != null && elementValue == null)
				{
				    elementAttribute.Remove();
				}
				else if (elementAttribute == null && elementValue != null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("Namespace", elementValue);
					_element.Add(elementAttribute);
				}
				else if (elementAttribute != null)
				{
					elementAttribute.SetValue(elementValue);
				}
			}
			if (_descriptionNullable != null)
			{
			    XAttribute elementAttribute = _element.Attribute("Description"); string elementValue = _descriptionNullable.Value;
				if (elementAttribute != null && elementValue == null)
				{
				    elementAttribute.Remove();
				}
				else if (elementAttribute == null && elementValue != null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("Description", elementValue);
					_element.Add(elementAttribute);
				}
				else if (elementAttribute != null)
				{
					elementAttribute.SetValue(elementValue);
				}
			}
			if (_typemanagernameNullable != null)
			{
			    XAttribute elementAttribute = _element.Attribute("TypeManagerName"); string elementValue = _typemanagernameNullable.Value;
				if (elementAttribute != null && elementValue == null)
				{
				    elementAttribute.Remove();
				}
				else if (elementAttribute == null && elementValue != null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("TypeManagerName", elementValue);
					_element.Add(elementAttribute);
				}
				else if (elementAttribute != null)
				{
					elementAttribute.SetValue(elementValue);
				}
			}
			if (_xhtmltemplateNullable != null)
			{
			    XAttribute elementAttribute = _element.Attribute("XhtmlTemplate"); string elementValue = _xhtmltemplateNullable.Value;
				if (elementAttribute != null && elementValue == null)
				{
				    elementAttribute.Remove();
				}
				else if (elementAttribute == null && elementValue != null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("XhtmlTemplate", elementValue);
					_element.Add(elementAttribute);
				}
				else if (elementAttribute != null)
				{
					elementAttribute.SetValue(elementValue);
				}
			}
			if (_maximumitemstolistNullable != null)
			{
			    // The integer is written as its text, so 10 is stored as "10", which the getter
			    // parses back to 10.
			    XAttribute elementAttribute = _element.Attribute("MaximumItemsToList"); System.Int32 elementValue = _maximumitemstolistNullable.Value;
				if (elementAttribute == null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("MaximumItemsToList", elementValue);
					_element.Add(elementAttribute);
				}
				else
				{
					elementAttribute.SetValue(elementValue);
				}
			}
			if (_orderbyfieldnameNullable != null)
			{
			    XAttribute elementAttribute = _element.Attribute("OrderbyFieldName"); string elementValue = _orderbyfieldnameNullable.Value;
				if (elementAttribute != null && elementValue == null)
				{
				    elementAttribute.Remove();
				}
				else if (elementAttribute == null && elementValue != null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("OrderbyFieldName", elementValue);
					_element.Add(elementAttribute);
				}
				else if (elementAttribute != null)
				{
					elementAttribute.SetValue(elementValue);
				}
			}
			if (_orderbyascendingNullable != null)
			{
			    // Written as "true" or "false", which the OrderbyAscending getter reads back
			    // through the boolean conversion.
			    XAttribute elementAttribute = _element.Attribute("OrderbyAscending"); System.Boolean elementValue = _orderbyascendingNullable.Value;
				if (elementAttribute == null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("OrderbyAscending", elementValue);
					_element.Add(elementAttribute);
				}
				else
				{
					elementAttribute.SetValue(elementValue);
				}
			}
		}
	}
}
