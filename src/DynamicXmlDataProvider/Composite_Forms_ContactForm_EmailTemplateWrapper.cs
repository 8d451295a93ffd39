/*
 * Presents one email-template XML element as the EmailTemplate interface and keeps edits apart
 * from the element until they are committed. Each getter returns a pending value if one was set,
 * and otherwise reads the matching attribute. Setters only store into a per-property
 * ExtendedNullable holder. CommitData binds the wrapper to the given element and copies each
 * pending value into it, adding, updating or removing attributes. Holders stay in place after
 * commit, so later reads keep returning those values instead of rereading the element.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Linq;

namespace CompositeGenerated.DynamicXmlDataProvider
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Forms_ContactForm_EmailTemplateWrapper : Composite.Forms.ContactForm.EmailTemplate, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
	{
		private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
		private static XName _idXName = "Id";
		private static XName _titleXName = "Title";
		private static XName _subjectXName = "Subject";
		private static XName _templateXName = "Template";
		private XElement _element;
		private Composite.Data.DataSourceId _dataSourceId;
		/// <summary>
		/// A null holder means the property has no pending change. A holder whose Value is null
		/// means the property was set to null, which a plain string field could not tell apart from
		/// no change.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _subjectNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _templateNullable;

		public Composite_Forms_ContactForm_EmailTemplateWrapper(XElement element, Composite.Data.DataSourceId dataSourceId) : base()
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
				// Id has no fallback: a missing attribute throws here, while the string properties
				// below return null. A malformed value makes the Guid conversion throw
				// FormatException.
				if (attribute == null) throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");
				return (System.Guid)attribute;
			}
			set
			{
				// The holder is created on the first set, and later sets overwrite its Value, so
				// only the last value reaches CommitData.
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
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				if (_titleNullable == null)
				{
					_titleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				_titleNullable.Value = value;
			}
		}

		public System.String Subject
		{
			get
			{
				if (_subjectNullable != null) return _subjectNullable.Value;
				XAttribute attribute = _element.Attribute(_subjectXName);
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				if (_subjectNullable == null)
				{
					_subjectNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				_subjectNullable.Value = value;
			}
		}

		public System.String Template
		{
			get
			{
				if (_templateNullable != null) return _templateNullable.Value;
				XAttribute attribute = _element.Attribute(_templateXName);
				if (attribute == null) return null;
				return (System.String)attribute;
			}
			set
			{
				if (_templateNullable == null)
				{
					_templateNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				_templateNullable.Value = value;
			}
		}



		public void CommitData(System.Xml.Linq.XElement wrappedElement)
		{
			// The wrapper switches to wrappedElement before writing, so changes land on that
			// element. Attributes with no pending change keep whatever that element already holds.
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
					attribute.SetValue(_idNullable.Value);
				}				
			}

			if (_titleNullable != null)
			{
				XAttribute attribute = _element.Attribute("Title");
				// A null value removes the attribute, matching the getter's reading of a missing
				// attribute as null. For example, Title set to null and then committed drops Title
				// from the element.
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

			if (_subjectNullable != null)
			{
				XAttribute attribute = _element.Attribute("Subject");
				if (_subjectNullable.Value != null)
				{
					if (attribute == null)
					{
						attribute = new XAttribute("Subject", _subjectNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_subjectNullable.Value);
					}
				}
				else
				{
					if (attribute != null) attribute.Remove();
				}
			}

			if (_templateNullable != null)
			{
				XAttribute attribute = _element.Attribute("Template");
				if (_templateNullable.Value != null)
				{
					if (attribute == null)
					{
						attribute = new XAttribute("Template", _templateNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_templateNullable.Value);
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
