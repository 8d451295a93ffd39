/*
 * Presents one folder-type link element as an IPageTypeDataFolderTypeLink whose values are read
 * from the element's attributes on demand. Each property has an ExtendedNullable field that stays
 * null until its setter runs; from then on, the getter returns the held value and ignores the
 * element. Values set through setters reach the XML only when CommitData is called. CommitData
 * rebinds the wrapper to the element it is given and writes every held value into that element as
 * an attribute.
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
	public sealed class Composite_Data_Types_IPageTypeDataFolderTypeLinkWrapper : IPageTypeDataFolderTypeLink, IData, IXElementWrapper
	{
		/// <summary>
		/// Replaced by each CommitData call, so later reads of properties that were never set come
		/// from the committed element.
		/// </summary>
		private XElement _element;

		private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
		
		private static XName _idXName = "Id";
		private static XName _pagetypeidXName = "PageTypeId";
		private static XName _datatypeidXName = "DataTypeId";

		
		/// <summary>
		/// Fixed at construction; neither CommitData nor setting Id changes it.
		/// </summary>
		private DataSourceId _dataSourceId;

		/// <summary>
		/// A null holder means the property was never set. Once created, a holder is never cleared,
		/// so its value stays pending and keeps overriding the element even after a commit.
		/// </summary>
		private ExtendedNullable<Guid> _idNullable;
		private ExtendedNullable<Guid> _pagetypeidNullable;
		private ExtendedNullable<Guid> _datatypeidNullable;



		public Composite_Data_Types_IPageTypeDataFolderTypeLinkWrapper(XElement element, DataSourceId dataSourceId)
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
				// Without a pending value, the getter reads the Id attribute; a missing attribute
				// throws InvalidOperationException.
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
				// The holder is created on the first set; later sets only overwrite its Value, and
				// the element is left untouched until CommitData runs.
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
		
        public Guid DataTypeId
        { 
			get
			{
				if( _datatypeidNullable != null ) return _datatypeidNullable.Value;
				XAttribute DataTypeId = _element.Attribute(_datatypeidXName);
				if(DataTypeId == null)
				{
					throw new InvalidOperationException("The element attribute 'DataTypeId' is missing from the xml file");
				}
				else
				{
					return (Guid)DataTypeId;
				}
			}
			set
			{
				if( _datatypeidNullable == null ) _datatypeidNullable = new ExtendedNullable<Guid>();
				_datatypeidNullable.Value = value;
			}
		}
		
		

		/// <summary>
		/// Writes pending values into wrappedElement, which may differ from the element the wrapper
		/// was built on. Each attribute is added if absent and overwritten if present, and
		/// attributes of properties that were never set are kept. For example, after setting only
		/// PageTypeId, committing to an element that has all three attributes changes only its
		/// PageTypeId attribute.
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
					// SetValue stores the Guid in its XML string form, the same form the getter
					// parses back.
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
			
			if(_datatypeidNullable != null)
			{
				XAttribute datatypeidAttribute = _element.Attribute("DataTypeId");
				if(datatypeidAttribute == null)
				{
					datatypeidAttribute = new XAttribute("DataTypeId", _datatypeidNullable.Value);
					_element.Add(datatypeidAttribute);
				}
				else
				{
					datatypeidAttribute.SetValue(_datatypeidNullable.Value);
				}
			}
			
		}
	}
}
