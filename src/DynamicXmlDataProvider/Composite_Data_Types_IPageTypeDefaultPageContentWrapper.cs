/*
 * Presents one default-content element as an IPageTypeDefaultPageContent whose values are read
 * from its attributes on demand. Setters only record values in ExtendedNullable holders, and
 * getters prefer a held value over the element. CommitData rebinds the wrapper to the element it
 * is given and writes the held values into it. Id and PageTypeId are required: reading either one
 * without a held value or an attribute throws. PlaceHolderId and Content are optional: a missing
 * attribute reads as null, and a null held value removes the attribute on commit.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using Composite.Core.Linq;
using Composite.Core.Serialization;
using Composite.Core.Types;
using Composite.Core.Xml;
using Composite.Data;
using Composite.Data.Validation;
using Composite.Plugins.Data.DataProviders;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;

using Composite.Data.Types;



namespace CompositeGenerated.DynamicXmlDataProvider
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypeDefaultPageContentWrapper : IPageTypeDefaultPageContent, IData, IXElementWrapper
	{
		/// <summary>
		/// Replaced by each CommitData call; properties that were never set are read from whichever
		/// element was bound last.
		/// </summary>
		private XElement _element;

		private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
		
		private static XName _idXName = "Id";
		private static XName _pagetypeidXName = "PageTypeId";
		private static XName _placeholderidXName = "PlaceHolderId";
		private static XName _contentXName = "Content";

		
		/// <summary>
		/// Fixed at construction and not updated by CommitData or by setting Id.
		/// </summary>
		private DataSourceId _dataSourceId;

		private ExtendedNullable<Guid> _idNullable;
		private ExtendedNullable<Guid> _pagetypeidNullable;
		/// <summary>
		/// For the string properties, a null holder means never set, while a holder whose Value is
		/// null means explicitly set to null; CommitData treats these two cases differently.
		/// </summary>
		private ExtendedNullable<string> _placeholderidNullable;
		private ExtendedNullable<string> _contentNullable;



		public Composite_Data_Types_IPageTypeDefaultPageContentWrapper(XElement element, DataSourceId dataSourceId)
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}

		

		public DataSourceId DataSourceId
		{
			get { return _dataSourceId; }
		}



        public Guid Id
        { 
			get
			{
				// A held value wins; otherwise the getter reads the Id attribute and throws
				// InvalidOperationException if it is missing.
				if( _idNullable != null ) return _idNullable.Value;
				XAttribute Id = _element.Attribute(_idXName);
				if(Id == null)
				{
					throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file");
				}
				else
				{
					return (Guid)Id;
				}
			}
			set
			{
				// The holder is created on the first set and then reused, and the element is not
				// touched here.
				if( _idNullable == null ) _idNullable = new ExtendedNullable<Guid>();
				_idNullable.Value = value;
			}
		}
		
        public Guid PageTypeId
        { 
			get
			{
				if( _pagetypeidNullable != null ) return _pagetypeidNullable.Value;
				XAttribute PageTypeId = _element.Attribute(_pagetypeidXName);
				if(PageTypeId == null)
				{
					throw new InvalidOperationException("The element attribute 'PageTypeId' is missing from the xml file");
				}
				else
				{
					return (Guid)PageTypeId;
				}
			}
			set
			{
				if( _pagetypeidNullable == null ) _pagetypeidNullable = new ExtendedNullable<Guid>();
				_pagetypeidNullable.Value = value;
			}
		}
		
        public string PlaceHolderId
        { 
			get
			{
				// Unlike the Guid properties, a missing PlaceHolderId attribute yields null
				// instead of an exception.
				if( _placeholderidNullable != null ) return _placeholderidNullable.Value;
				XAttribute PlaceHolderId = _element.Attribute(_placeholderidXName);
				if(PlaceHolderId == null)
				{
					return null;
				}
				else
				{
					return (string)PlaceHolderId;
				}
			}
			set
			{
				if( _placeholderidNullable == null ) _placeholderidNullable = new ExtendedNullable<string>();
				_placeholderidNullable.Value = value;
			}
		}
		
        public string Content
        { 
			get
			{
				// Content follows the same rule: a held value first, then the attribute, and null
				// when the attribute is absent.
				if( _contentNullable != null ) return _contentNullable.Value;
				XAttribute Content = _element.Attribute(_contentXName);
				if(Content == null)
				{
					return null;
				}
				else
				{
					return (string)Content;
				}
			}
			set
			{
				if( _contentNullable == null ) _contentNullable = new ExtendedNullable<string>();
				_contentNullable.Value = value;
			}
		}
		
		

		/// <summary>
		/// Held values persist after this call, so a second commit to another element writes the
		/// same values again.
		/// </summary>
		public void CommitData(XElement wrappedElement)
		{
			_element = wrappedElement;
			if(_idNullable != null)
			{
				XAttribute idAttribute = _element.Attribute("Id");
				if(idAttribute == null)
				{
					idAttribute = new XAttribute("Id", _idNullable.Value);
					_element.Add(idAttribute);
				}
				else
				{
					idAttribute.SetValue(_idNullable.Value);
				}
			}
			
			if(_pagetypeidNullable != null)
			{
				XAttribute pagetypeidAttribute = _element.Attribute("PageTypeId");
				if(pagetypeidAttribute == null)
				{
					pagetypeidAttribute = new XAttribute("PageTypeId", _pagetypeidNullable.Value);
					_element.Add(pagetypeidAttribute);
				}
				else
				{
					pagetypeidAttribute.SetValue(_pagetypeidNullable.Value);
				}
			}
			
			if(_placeholderidNullable != null)
			{
				XAttribute placeholderidAttribute = _element.Attribute("PlaceHolderId");
				// A held null removes the attribute; a held string adds the attribute or
				// overwrites it. For example, setting PlaceHolderId to null and committing to an
				// element with a PlaceHolderId attribute removes that attribute, so a new wrapper
				// over the element also reads null.
				if (_placeholderidNullable.Value != null)
				{
					if(placeholderidAttribute == null)
					{
						placeholderidAttribute = new XAttribute("PlaceHolderId", _placeholderidNullable.Value);
						_element.Add(placeholderidAttribute);
					}
					else
					{
						placeholderidAttribute.SetValue(_placeholderidNullable.Value);
					}
				}
				else
				{
					if(placeholderidAttribute != null) placeholderidAttribute.Remove();
				}
			}
			
			if(_contentNullable != null)
			{
				XAttribute contentAttribute = _element.Attribute("Content");
				// Same rule for Content: a held null deletes the attribute, and a non-null value
				// creates the attribute or replaces its text.
				if (_contentNullable.Value != null)
				{
					if(contentAttribute == null)
					{
						contentAttribute = new XAttribute("Content", _contentNullable.Value);
						_element.Add(contentAttribute);
					}
					else
					{
						contentAttribute.SetValue(_contentNullable.Value);
					}
				}
				else
				{
					if(contentAttribute != null) contentAttribute.Remove();
				}
			}
			
		}
	}
}
