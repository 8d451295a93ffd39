/*
 * Maps a record onto the attributes of one XML element. Page structure, page template and page
 * type records each have a wrapper class, and template and type records also get a helper and an
 * identity class; each type's classes sit in a file of their own. A wrapper reads an attribute from its
 * element on every get until that property is set. A setter stores the value in a per-property
 * holder, and later gets return the held value instead of the element's. CommitData then points
 * the wrapper at an element and writes only the held values to it: it adds or updates attributes,
 * and removes a string attribute whose held value is null. A helper's CreateNewElement builds a
 * fresh element from a matching record, derives its identity from the Id attribute it just wrote
 * and returns a wrapper over that element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using Composite.Core.Types;
using Composite.Data;
using Composite.Data.Types;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;

namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <summary>
	/// Wraps a page structure element. Id, ParentId and LocalOrdering are all required value
	/// attributes, so a missing one makes its getter throw instead of returning a default.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageStructureWrapper: IPageStructure, IData, IXElementWrapper 
	{
		/// <summary>
		/// CommitData replaces this element, so after a commit any property that was never set is
		/// read from the committed element.
		/// </summary>
		private XElement _element;
		/// <summary>
		/// Fixed at construction; CommitData keeps it unchanged even when it swaps the element.
		/// </summary>
		private DataSourceId _dataSourceId;

		/// <summary>
		/// Null means Id was never set on this wrapper. Once Id is set, this holds the pending
		/// value that both the getter and CommitData use.
		/// </summary>
		private ExtendedNullable<Guid> _idNullable;

		private ExtendedNullable<Guid> _parentidNullable;

		private ExtendedNullable<int> _localorderingNullable;



        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");

		/// <summary>
		/// Cached XName instances avoid converting the attribute name strings on every read.
		/// </summary>
		private static XName _idXName = "Id";
		private static XName _parentidXName = "ParentId";
		private static XName _localorderingXName = "LocalOrdering";

		public Composite_Data_Types_IPageStructureWrapper(XElement element, DataSourceId dataSourceId)
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}

		public DataSourceId DataSourceId { get { return _dataSourceId; } }


		public Guid Id
		{
			get
			{
				// A held value wins over the element: after Id = g the getter returns g even
				// before CommitData writes it.
				if (_idNullable != null)
				{
					return _idNullable.Value;
				}

				XAttribute attr = _element.Attribute(_idXName);
				// Id is required, so a missing attribute throws instead of yielding a default
				// Guid.
				if (attr == null) { throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file"); }

				// The explicit XAttribute conversion parses the text as a Guid and throws
				// FormatException on malformed text.
				return (Guid)attr;
			}
			set
			{
				// The holder is created on the first set only; its existence, not its value, is
				// what marks the property as changed.
				if (_idNullable == null)
				{
					_idNullable = new ExtendedNullable<Guid>();
				}
				_idNullable.Value = value;
			}
		}

		public Guid ParentId
		{
			get
			{
				if (_parentidNullable != null)
				{
					return _parentidNullable.Value;
				}

				XAttribute attr = _element.Attribute(_parentidXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'ParentId' is missing from the xml file"); }

				return (Guid)attr;
			}
			set
			{
				if (_parentidNullable == null)
				{
					_parentidNullable = new ExtendedNullable<Guid>();
				}
				_parentidNullable.Value = value;
			}
		}

		public int LocalOrdering
		{
			get
			{
				if (_localorderingNullable != null)
				{
					return _localorderingNullable.Value;
				}

				XAttribute attr = _element.Attribute(_localorderingXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'LocalOrdering' is missing from the xml file"); }

				// The int conversion uses XML integer parsing: "3" gives 3, while "3.5" or a
				// number outside the Int32 range throws.
				return (int)attr;
			}
			set
			{
				if (_localorderingNullable == null)
				{
					_localorderingNullable = new ExtendedNullable<int>();
				}
				_localorderingNullable.Value = value;
			}
		}


        /// <summary>
        /// Rebinds to the given element, then writes each set property to it; attributes of
        /// properties never set stay as they were. Example: with only LocalOrdering set to 4, on an
        /// element holding LocalOrdering="2", the attribute becomes "4" and Id and ParentId are not
        /// touched.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            _element = wrappedElement;
			
            // Holder fields are not reset after the write, so later gets keep returning these
            // values instead of rereading the element.
            if (_idNullable != null)
            {
                // A missing attribute is appended as a new one. An existing one is updated in
                // place, which keeps its position among the element's other attributes.
                XAttribute attribute = _element.Attribute("Id");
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


            if (_parentidNullable != null)
            {
                XAttribute attribute = _element.Attribute("ParentId");
                if (attribute == null)
                {
                    attribute = new XAttribute("ParentId", _parentidNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_parentidNullable.Value);
                }
            }


            if (_localorderingNullable != null)
            {
                XAttribute attribute = _element.Attribute("LocalOrdering");
                if (attribute == null)
                {
                    attribute = new XAttribute("LocalOrdering", _localorderingNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_localorderingNullable.Value);
                }
            }
        }
	}
}
