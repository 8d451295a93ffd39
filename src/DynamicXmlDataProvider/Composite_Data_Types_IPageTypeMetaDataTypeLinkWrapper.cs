/*
 * Presents one metadata-type link element as an IPageTypeMetaDataTypeLink whose values are read
 * from its attributes on demand. Each setter records its value in an ExtendedNullable holder
 * without touching the XML, and each getter returns that held value before looking at the element.
 * CommitData rebinds the wrapper to the element it is given and writes every held value into it.
 * The three Guid properties throw when their attribute is missing. Name reads as null when its
 * attribute is missing, and a held null Name deletes the attribute on commit.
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
	public sealed class Composite_Data_Types_IPageTypeMetaDataTypeLinkWrapper : IPageTypeMetaDataTypeLink, IData, IXElementWrapper
	{
		/// <summary>
		/// Replaced by each CommitData call, so properties that were never set are read from the
		/// element bound most recently.
		/// </summary>
		private XElement _element;

		private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");
		
		private static XName _idXName = "Id";
		private static XName _pagetypeidXName = "PageTypeId";
		private static XName _datatypeidXName = "DataTypeId";
		private static XName _nameXName = "Name";

		
		/// <summary>
		/// Fixed at construction; CommitData and the Id setter leave it unchanged.
		/// </summary>
		private DataSourceId _dataSourceId;

		private ExtendedNullable<Guid> _idNullable;
		private ExtendedNullable<Guid> _pagetypeidNullable;
		private ExtendedNullable<Guid> _datatypeidNullable;
		/// <summary>
		/// A null holder means Name was never set, while a holder holding null means Name was
		/// cleared; only the second case removes the attribute on commit.
		/// </summary>
		private ExtendedNullable<string> _nameNullable;



		public Composite_Data_Types_IPageTypeMetaDataTypeLinkWrapper(XElement element, DataSourceId dataSourceId)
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
				// Without a held value, the getter reads the Id attribute; a missing attribute
				// throws InvalidOperationException, and text that is not a GUID makes the
				// conversion throw.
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
				// The first set creates the holder and later sets overwrite its Value; the holder
				// is never cleared, so the value stays pending after commits.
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
		
        public string Name
        { 
			get
			{
				// Name is optional: without a held value or an attribute, the getter returns null
				// instead of throwing.
				if( _nameNullable != null ) return _nameNullable.Value;
				XAttribute Name = _element.Attribute(_nameXName);
				if(Name == null)
				{
					return null;
				}
				else
				{
					return (string)Name;
				}
			}
			set
			{
				if( _nameNullable == null ) _nameNullable = new ExtendedNullable<string>();
				_nameNullable.Value = value;
			}
		}
		
		

		/// <summary>
		/// For each held value, the attribute is added if absent and overwritten if present;
		/// attributes of properties that were never set are kept unchanged. For example, after
		/// setting only DataTypeId, committing to a full element changes only its DataTypeId
		/// attribute.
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
			
			if(_nameNullable != null)
			{
				XAttribute nameAttribute = _element.Attribute("Name");
				// A held null Name removes any existing attribute; a held string adds the
				// attribute or updates its text.
				if (_nameNullable.Value != null)
				{
					if(nameAttribute == null)
					{
						nameAttribute = new XAttribute("Name", _nameNullable.Value);
						_element.Add(nameAttribute);
					}
					else
					{
						nameAttribute.SetValue(_nameNullable.Value);
					}
				}
				else
				{
					if(nameAttribute != null) nameAttribute.Remove();
				}
			}
			
		}
	}
}
