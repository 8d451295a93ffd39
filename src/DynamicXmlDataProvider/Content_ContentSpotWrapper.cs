/*
 * Wraps one content-spot XML element as the ContentSpot interface, reading attributes lazily and
 * buffering writes. A getter checks its ExtendedNullable holder first and falls back to the
 * element's attribute; a setter only fills the holder, leaving the element untouched. CommitData
 * later rebinds to the element it is given and applies every filled holder to it. Holders are not
 * cleared by CommitData, so buffered values keep shadowing the element afterwards.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Linq;

namespace CompositeGenerated.DynamicXmlDataProvider
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Content_ContentSpotWrapper : Content.ContentSpot, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
	{
		private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
		private static XName _idXName = "Id";
		private static XName _titleXName = "Title";
		private static XName _contentXName = "Content";
		private static XName _publicationstatusXName = "PublicationStatus";
		private XElement _element;
		private Composite.Data.DataSourceId _dataSourceId;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable;
		/// <summary>
		/// The holder's presence, not its Value, marks a pending change, so setting Content to null
		/// is still recorded and later removes the attribute.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.String> _contentNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _publicationstatusNullable;

		public Content_ContentSpotWrapper(XElement element, Composite.Data.DataSourceId dataSourceId) : base()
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
				if (_idNullable != null) return _idNullable.Value;
				XAttribute attribute = _element.Attribute(_idXName);
				// Id is required: a missing attribute throws InvalidOperationException, and an
				// unparsable one throws FormatException.
				if (attribute == null) throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");
				return (System.Guid)attribute;
			}
			set
			{
				if (_idNullable == null)
				{
					_idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				_idNullable.Value = value;
			}
		}

		public System.String Title
		{
			get
			{
				if (_titleNullable != null) return _titleNullable.Value;
				XAttribute attribute = _element.Attribute(_titleXName);
				// A missing Title reads as null rather than throwing, mirroring CommitData, which
				// removes the attribute for a null value.
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				// Setting never touches _element, so the XML keeps its old value until CommitData
				// runs.
				if (_titleNullable == null)
				{
					_titleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				_titleNullable.Value = value;
			}
		}

		public System.String Content
		{
			get
			{
				if (_contentNullable != null) return _contentNullable.Value;
				XAttribute attribute = _element.Attribute(_contentXName);
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				if (_contentNullable == null)
				{
					_contentNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				_contentNullable.Value = value;
			}
		}

		public System.String PublicationStatus
		{
			get
			{
				if (_publicationstatusNullable != null) return _publicationstatusNullable.Value;
				XAttribute attribute = _element.Attribute(_publicationstatusXName);
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				if (_publicationstatusNullable == null)
				{
					_publicationstatusNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				_publicationstatusNullable.Value = value;
			}
		}



		public void CommitData(System.Xml.Linq.XElement wrappedElement)
		{
			// Rebinding comes first so that every write below targets wrappedElement; properties
			// never set leave that element's attributes as they are.
			_element = wrappedElement;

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
					// An existing attribute is updated in place, so its position among the
					// element's attributes is kept.
					attribute.SetValue(_idNullable.Value);
				}				
			}

			if (_titleNullable != null)
			{
				XAttribute attribute = _element.Attribute("Title");
				if (_titleNullable.Value != null)
				{
					if (attribute == null)
					{
						attribute = new XAttribute("Title", _titleNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_titleNullable.Value);
					}
				}
				else
				{
					if (attribute != null) attribute.Remove();
				}
			}

			if (_contentNullable != null)
			{
				XAttribute attribute = _element.Attribute("Content");
				if (_contentNullable.Value != null)
				{
					if (attribute == null)
					{
						attribute = new XAttribute("Content", _contentNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_contentNullable.Value);
					}
				}
				else
				{
					if (attribute != null) attribute.Remove();
				}
			}

			if (_publicationstatusNullable != null)
			{
				XAttribute attribute = _element.Attribute("PublicationStatus");
				// For example, a PublicationStatus set to a string is added if absent or
				// overwritten if present, while one set to null is dropped if present and
				// otherwise ignored.
				if (_publicationstatusNullable.Value != null)
				{
					if (attribute == null)
					{
						attribute = new XAttribute("PublicationStatus", _publicationstatusNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_publicationstatusNullable.Value);
					}
				}
				else
				{
					if (attribute != null) attribute.Remove();
				}
			}
		}
	}
}
