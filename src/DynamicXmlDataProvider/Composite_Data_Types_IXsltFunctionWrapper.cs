/*
 * Presents one XML element as an XSLT function record whose six fields map to attributes of the
 * same names. Reads are lazy. A getter returns the value cached by its setter if there is one;
 * otherwise it converts the attribute on every call. Assigned values stay in memory until
 * CommitData, which switches to the element passed in and writes only the assigned fields. Id is
 * the only required field and throws when its attribute is absent, while the string fields read as
 * null.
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
	public sealed class Composite_Data_Types_IXsltFunctionWrapper : Composite.Data.Types.IXsltFunction, IXElementWrapper
	{
		/// <summary>
		/// Backing element for reads of unassigned fields; CommitData swaps it for its argument
		/// before writing.
		/// </summary>
		private System.Xml.Linq.XElement _element;
		private Composite.Data.DataSourceId _dataSourceId;
		/// <summary>
		/// Names used by the getters; CommitData uses matching string literals, so both must change
		/// together.
		/// </summary>
		private static System.Xml.Linq.XName _idXName = "Id";
		private static System.Xml.Linq.XName _nameXName = "Name";
		private static System.Xml.Linq.XName _namespaceXName = "Namespace";
		private static System.Xml.Linq.XName _descriptionXName = "Description";
		private static System.Xml.Linq.XName _outputxmlsubtypeXName = "OutputXmlSubType";
		private static System.Xml.Linq.XName _xslfilepathXName = "XslFilePath";
		
		/// <summary>
		/// Null until the matching setter first runs; afterwards it holds the assigned value, and
		/// the getter ignores the XML from then on.
		/// </summary>
		Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		Composite.Core.Types.ExtendedNullable<string> _nameNullable;
		Composite.Core.Types.ExtendedNullable<string> _namespaceNullable;
		Composite.Core.Types.ExtendedNullable<string> _descriptionNullable;
		Composite.Core.Types.ExtendedNullable<string> _outputxmlsubtypeNullable;
		Composite.Core.Types.ExtendedNullable<string> _xslfilepathNullable;
		
		private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
		
		/// <summary>
		/// Stores its arguments without reading the element, so attribute problems appear only when
		/// a getter runs.
		/// </summary>
		public Composite_Data_Types_IXsltFunctionWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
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
				    // A missing Id raises InvalidOperationException, and text that is not a GUID
				    // fails during the conversion.
				    System.Xml.Linq.XAttribute attribute = _element.Attribute(_idXName); if (attribute == null) throw new System.InvalidOperationException("The element attribute 'Id' is missing from the xml file"); 
					return (System.Guid)attribute;
				}
			}
			// The first assignment creates the cache and later ones overwrite it; the element
			// keeps its old value until CommitData.
			set
			{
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
					// Converting an absent attribute to string yields null, so the optional fields
					// never throw here.
					System.Xml.Linq.XAttribute attribute = _element.Attribute(_nameXName);  
					return (string)attribute;
				}
			}
			set
			{
				// Null is stored as an assigned value, not as unset, which lets CommitData remove
				// the attribute.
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
		
		public string OutputXmlSubType
		{
			get
			{
				if (_outputxmlsubtypeNullable != null)
				{
				    return _outputxmlsubtypeNullable.Value;
				}
				else
				{
					System.Xml.Linq.XAttribute attribute = _element.Attribute(_outputxmlsubtypeXName);  
					return (string)attribute;
				}
			}
			set
			{
				if (_outputxmlsubtypeNullable == null)
				{
				    _outputxmlsubtypeNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_outputxmlsubtypeNullable.Value = value;
			}
		}
		
		public string XslFilePath
		{
			get
			{
				if (_xslfilepathNullable != null)
				{
				    return _xslfilepathNullable.Value;
				}
				else
				{
					System.Xml.Linq.XAttribute attribute = _element.Attribute(_xslfilepathXName);  
					return (string)attribute;
				}
			}
			set
			{
				if (_xslfilepathNullable == null)
				{
				    _xslfilepathNullable = new Composite.Core.Types.ExtendedNullable<string>();
				}
				_xslfilepathNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Fields that were never assigned are skipped, so their attributes in the new element stay
		/// as found. The caches are not cleared, so assigned values keep overriding the XML in
		/// later reads.
		/// </summary>
		public void CommitData(XElement wrappedElement)
		{
			_element = wrappedElement;
			if (_idNullable != null)
			{
			    // Id has no null case: it is added when missing and overwritten when present.
			    XAttribute elementAttribute = _element.Attribute("Id"); System.Guid elementValue = _idNullable.Value;
				if (elementAttribute == null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("Id", elementValue);
					_element.Add(elementAttribute);
				}
				else
				{
					elementAttribute.SetValue(elementValue);
				}
			}
			if (_nameNullable != null)
			{
			    XAttribute elementAttribute = _element.Attribute("Name"); string elementValue = _nameNullable.Value;
				// For each string field, a null value removes an existing attribute, a non-null
				// value adds a missing one, and a non-null value with an existing attribute
				// overwrites it; a null value with no attribute changes nothing.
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
			if (_outputxmlsubtypeNullable != null)
			{
			    XAttribute elementAttribute = _element.Attribute("OutputXmlSubType"); string elementValue = _outputxmlsubtypeNullable.Value;
				if (elementAttribute != null && elementValue == null)
				{
				    elementAttribute.Remove();
				}
				else if (elementAttribute == null && elementValue != null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("OutputXmlSubType", elementValue);
					_element.Add(elementAttribute);
				}
				else if (elementAttribute != null)
				{
					elementAttribute.SetValue(elementValue);
				}
			}
			if (_xslfilepathNullable != null)
			{
			    XAttribute elementAttribute = _element.Attribute("XslFilePath"); string elementValue = _xslfilepathNullable.Value;
				// For example, XslFilePath set to null removes the attribute. Set to "a.xsl" with
				// no attribute, it adds XslFilePath="a.xsl"; with an existing attribute, it
				// overwrites its text.
				if (elementAttribute != null && elementValue == null)
				{
				    elementAttribute.Remove();
				}
				else if (elementAttribute == null && elementValue != null)
				{
				    elementAttribute = new System.Xml.Linq.XAttribute("XslFilePath", elementValue);
					_element.Add(elementAttribute);
				}
				else if (elementAttribute != null)
				{
					elementAttribute.SetValue(elementValue);
				}
			}
		}
	}
}
