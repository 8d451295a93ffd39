/*
 * Maps one top-link XML element onto the TopLink interface, holding edits in memory until they are
 * committed. Getters return a property's pending value when one exists, and otherwise parse the
 * matching attribute; setters only fill an ExtendedNullable holder. CommitData switches to the
 * element it receives and writes each filled holder into it. Guid and Int32 properties are always
 * written when pending, while SourceCultureName can also remove its attribute. Holders are not
 * reset, so pending values go on shadowing the element after commit.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Linq;

namespace CompositeGenerated.DynamicXmlDataProvider
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Layout_Navigation_TopLinkWrapper : Layout.Navigation.TopLink, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
	{
		private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
		private static XName _pageXName = "Page";
		private static XName _positionXName = "Position";
		private static XName _sourceculturenameXName = "SourceCultureName";
		private static XName _idXName = "Id";
		private static XName _pageidXName = "PageId";
		private XElement _element;
		private Composite.Data.DataSourceId _dataSourceId;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pageNullable;
		/// <summary>
		/// A non-null holder marks a pending change, even for value types, so a Position set to 0
		/// is still written on commit.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.Int32> _positionNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _sourceculturenameNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pageidNullable;

		public Layout_Navigation_TopLinkWrapper(XElement element, Composite.Data.DataSourceId dataSourceId) : base()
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

		public System.Guid Page
		{
			get
			{
				if (_pageNullable != null) return _pageNullable.Value;
				XAttribute attribute = _element.Attribute(_pageXName);
				// Page is required: a missing attribute throws InvalidOperationException, and a
				// malformed Guid throws FormatException.
				if (attribute == null) throw new InvalidOperationException("The element attribute 'Page' is missing from the xml file");
				return (System.Guid)attribute;
			}
			set
			{
				if (_pageNullable == null)
				{
					_pageNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_pageNullable.Value = value;
			}
		}

		public System.Int32 Position
		{
			get
			{
				if (_positionNullable != null) return _positionNullable.Value;
				XAttribute attribute = _element.Attribute(_positionXName);
				if (attribute == null) throw new InvalidOperationException("The element attribute 'Position' is missing from the xml file");
				// The Int32 conversion throws FormatException for non-integer text such as "1.5",
				// and OverflowException for values beyond the Int32 range.
				return (System.Int32)attribute;
			}
			set
			{
				if (_positionNullable == null)
				{
					_positionNullable = new Composite.Core.Types.ExtendedNullable<System.Int32>();
				}
				_positionNullable.Value = value;
			}
		}

		public System.String SourceCultureName
		{
			get
			{
				if (_sourceculturenameNullable != null) return _sourceculturenameNullable.Value;
				XAttribute attribute = _element.Attribute(_sourceculturenameXName);
				// A missing SourceCultureName reads as null rather than throwing, unlike the Guid
				// and Int32 properties.
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				if (_sourceculturenameNullable == null)
				{
					_sourceculturenameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				_sourceculturenameNullable.Value = value;
			}
		}

		public System.Guid Id
		{
			get
			{
				if (_idNullable != null) return _idNullable.Value;
				XAttribute attribute = _element.Attribute(_idXName);
				if (attribute == null) throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");
				return (System.Guid)attribute;
			}
			set
			{
				// Only the last set before CommitData matters, since each set overwrites the
				// single holder's Value.
				if (_idNullable == null)
				{
					_idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_idNullable.Value = value;
			}
		}

		public System.Guid PageId
		{
			get
			{
				if (_pageidNullable != null) return _pageidNullable.Value;
				XAttribute attribute = _element.Attribute(_pageidXName);
				if (attribute == null) throw new InvalidOperationException("The element attribute 'PageId' is missing from the xml file");
				return (System.Guid)attribute;
			}
			set
			{
				if (_pageidNullable == null)
				{
					_pageidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_pageidNullable.Value = value;
			}
		}



		public void CommitData(System.Xml.Linq.XElement wrappedElement)
		{
			// Rebinding comes before the writes so they land on wrappedElement; properties without
			// a holder keep that element's existing attributes.
			_element = wrappedElement;

			if (_pageNullable != null)
			{
				XAttribute attribute = _element.Attribute("Page");
				System.Guid value = _pageNullable.Value;
				if (attribute == null)
				{
					attribute = new XAttribute("Page", _pageNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					// The value-type attributes are only added or updated, never removed, because
					// their holders cannot hold null.
					attribute.SetValue(_pageNullable.Value);
				}				
			}

			if (_positionNullable != null)
			{
				XAttribute attribute = _element.Attribute("Position");
				System.Int32 value = _positionNullable.Value;
				if (attribute == null)
				{
					attribute = new XAttribute("Position", _positionNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_positionNullable.Value);
				}				
			}

			if (_sourceculturenameNullable != null)
			{
				XAttribute attribute = _element.Attribute("SourceCultureName");
				// A null culture name removes the attribute, which the getter then reads back as
				// null.
				if (_sourceculturenameNullable.Value != null)
				{
					if (attribute == null)
					{
						attribute = new XAttribute("SourceCultureName", _sourceculturenameNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_sourceculturenameNullable.Value);
					}
				}
				else
				{
					if (attribute != null) attribute.Remove();
				}
			}

			if (_idNullable != null)
			{
				XAttribute attribute = _element.Attribute("Id");
				System.Guid value = _idNullable.Value;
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

			if (_pageidNullable != null)
			{
				// PageId follows the same rule as Page: added if absent, otherwise overwritten in
				// place.
				XAttribute attribute = _element.Attribute("PageId");
				System.Guid value = _pageidNullable.Value;
				if (attribute == null)
				{
					attribute = new XAttribute("PageId", _pageidNullable.Value);
					_element.Add(attribute);
				}
				else
				{
					attribute.SetValue(_pageidNullable.Value);
				}				
			}
		}
	}
}
