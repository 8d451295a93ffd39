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
    /// Helper for page type records. It works like the page template helper but copies the eight
    /// page type values.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypeDataProviderHelper : DataProviderHelperBase
	{
		public Composite_Data_Types_IPageTypeDataProviderHelper()
		{
			_wrapperClassConstructor = typeof(Composite_Data_Types_IPageTypeWrapper).GetConstructors()[0];
			_idClassConstructor = typeof(Composite_Data_Types_IPageTypeDataId).GetConstructors()[1];
		}
		

		public override Type _InterfaceType
		{
			get
			{
				return typeof(IPageType);
			}
		}

		public override Type _DataIdType
		{
			get
			{
				return typeof(Composite_Data_Types_IPageTypeDataId);
			}
		}

		public override IDataId CreateDataId(XElement xElement)
		{
			return new Composite_Data_Types_IPageTypeDataId(xElement);
		}


        public override void ValidateDataType(IData data)
        {
        }


        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            IPageType interfaceCasted;
            try
            {
                interfaceCasted = (IPageType)data;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IPageType)), ex);
            }

            newElement = new XElement(elementName);

			// The value-typed Id, Available, PresetMenuTitle, DefaultTemplateId and
			// DefaultChildPageType are always written; strings are written only when non-null.
			newElement.Add(new XAttribute("Id", interfaceCasted.Id));
			if(interfaceCasted.Name != null)
			{
				newElement.Add(new XAttribute("Name", interfaceCasted.Name));
			}
			if(interfaceCasted.Description != null)
			{
				newElement.Add(new XAttribute("Description", interfaceCasted.Description));
			}
			// Bool values are written as "true" or "false", the form the wrapper's bool conversion
			// reads back.
			newElement.Add(new XAttribute("Available", interfaceCasted.Available));
			newElement.Add(new XAttribute("PresetMenuTitle", interfaceCasted.PresetMenuTitle));
			newElement.Add(new XAttribute("DefaultTemplateId", interfaceCasted.DefaultTemplateId));
            if (interfaceCasted.HomepageRelation != null)
            {
                newElement.Add(new XAttribute("HomepageRelation", interfaceCasted.HomepageRelation));
            }
			newElement.Add(new XAttribute("DefaultChildPageType", interfaceCasted.DefaultChildPageType));
			
            // The identity reads the Id attribute written above, so it matches the record's Id.
            var wrapper = new Composite_Data_Types_IPageTypeWrapper(newElement, new DataSourceId(new Composite_Data_Types_IPageTypeDataId(newElement), providerName, typeof(IPageType)));

            return (T)(object)wrapper;
        }
	}

    /// <summary>
    /// Identity of a page type record, keyed, compared and hashed by its Guid in the same way as
    /// the page template identity.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypeDataId : IDataId
	{
		private static XName _IdXName = "Id";

        private int? _hashcode = null;
		private Guid _propertyId;

        public Composite_Data_Types_IPageTypeDataId()
        {
		}

		public Composite_Data_Types_IPageTypeDataId(XElement element)
		{
			XAttribute attr = element.Attribute(_IdXName);
			if (attr == null) { throw new InvalidOperationException("Missing 'Id' attribute in a data store file."); }
			_propertyId = (Guid)attr;
		}

		public Guid Id
		{
			set
			{
				_propertyId = value;
			}

			get
			{
				return _propertyId;
			}
		}

		public override bool Equals(object obj)
        {
            // Only the Id Guids are compared.
            return obj is Composite_Data_Types_IPageTypeDataId && _propertyId.Equals( ((Composite_Data_Types_IPageTypeDataId)obj)._propertyId );
        }


        public override int GetHashCode()
        {
            if (!_hashcode.HasValue)
            {
                _hashcode = _propertyId.GetHashCode();
            }
            return _hashcode.Value;
        }

	}

    /// <summary>
    /// Wraps a page type element. Five value properties are required and throw when their attribute
    /// is missing; three string properties are optional and read as null.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IPageTypeWrapper: IPageType, IData, IXElementWrapper 
	{

		private XElement _element;
		private DataSourceId _dataSourceId;

		private ExtendedNullable<Guid> _idNullable;

		/// <summary>
		/// As with the other string holders, a held null means the attribute will be removed on
		/// commit.
		/// </summary>
		private ExtendedNullable<string> _nameNullable;

		private ExtendedNullable<string> _descriptionNullable;

		private ExtendedNullable<bool> _availableNullable;

		private ExtendedNullable<bool> _presetmenutitleNullable;

		private ExtendedNullable<Guid> _defaulttemplateidNullable;

		private ExtendedNullable<string> _homepagerelationNullable;

		private ExtendedNullable<Guid> _defaultchildpagetypeNullable;



        private static MethodInfo _elementMethodInfo = typeof(XElement).GetMethod("Element");

		private static XName _idXName = "Id";
		private static XName _nameXName = "Name";
		private static XName _descriptionXName = "Description";
		private static XName _availableXName = "Available";
		private static XName _presetmenutitleXName = "PresetMenuTitle";
		private static XName _defaulttemplateidXName = "DefaultTemplateId";
		private static XName _homepagerelationXName = "HomepageRelation";
		private static XName _defaultchildpagetypeXName = "DefaultChildPageType";

		public Composite_Data_Types_IPageTypeWrapper(XElement element, DataSourceId dataSourceId)
		{
			_element = element;
			_dataSourceId = dataSourceId;
		}

		public DataSourceId DataSourceId { get { return _dataSourceId; } }


		public Guid Id
		{
			get
			{
				if (_idNullable != null)
				{
					return _idNullable.Value;
				}

				XAttribute attr = _element.Attribute(_idXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'Id' is missing from the xml file"); }

				return (Guid)attr;
			}
			set
			{
				if (_idNullable == null)
				{
					_idNullable = new ExtendedNullable<Guid>();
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

				XAttribute attr = _element.Attribute(_nameXName);
				if (attr == null)
				{
					return null;
				}

				return (string)attr;
			}
			set
			{
				if (_nameNullable == null)
				{
					_nameNullable = new ExtendedNullable<string>();
				}
				_nameNullable.Value = value;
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

				XAttribute attr = _element.Attribute(_descriptionXName);
				if (attr == null)
				{
					return null;
				}

				return (string)attr;
			}
			set
			{
				if (_descriptionNullable == null)
				{
					_descriptionNullable = new ExtendedNullable<string>();
				}
				_descriptionNullable.Value = value;
			}
		}

		public bool Available
		{
			get
			{
				if (_availableNullable != null)
				{
					return _availableNullable.Value;
				}

				XAttribute attr = _element.Attribute(_availableXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'Available' is missing from the xml file"); }

				// The bool conversion accepts true or false in any letter case, or 1 and 0; any
				// other text throws FormatException.
				return (bool)attr;
			}
			set
			{
				if (_availableNullable == null)
				{
					_availableNullable = new ExtendedNullable<bool>();
				}
				_availableNullable.Value = value;
			}
		}

		public bool PresetMenuTitle
		{
			get
			{
				if (_presetmenutitleNullable != null)
				{
					return _presetmenutitleNullable.Value;
				}

				XAttribute attr = _element.Attribute(_presetmenutitleXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'PresetMenuTitle' is missing from the xml file"); }

				return (bool)attr;
			}
			set
			{
				if (_presetmenutitleNullable == null)
				{
					_presetmenutitleNullable = new ExtendedNullable<bool>();
				}
				_presetmenutitleNullable.Value = value;
			}
		}

		public Guid DefaultTemplateId
		{
			get
			{
				if (_defaulttemplateidNullable != null)
				{
					return _defaulttemplateidNullable.Value;
				}

				XAttribute attr = _element.Attribute(_defaulttemplateidXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'DefaultTemplateId' is missing from the xml file"); }

				// DefaultTemplateId is parsed as a Guid in the same way as Id and throws on
				// malformed text.
				return (Guid)attr;
			}
			set
			{
				if (_defaulttemplateidNullable == null)
				{
					_defaulttemplateidNullable = new ExtendedNullable<Guid>();
				}
				_defaulttemplateidNullable.Value = value;
			}
		}

		public string HomepageRelation
		{
			get
			{
				if (_homepagerelationNullable != null)
				{
					return _homepagerelationNullable.Value;
				}

				XAttribute attr = _element.Attribute(_homepagerelationXName);
				if (attr == null)
				{
					return null;
				}

				return (string)attr;
			}
			set
			{
				if (_homepagerelationNullable == null)
				{
					_homepagerelationNullable = new ExtendedNullable<string>();
				}
				_homepagerelationNullable.Value = value;
			}
		}

		public Guid DefaultChildPageType
		{
			get
			{
				if (_defaultchildpagetypeNullable != null)
				{
					return _defaultchildpagetypeNullable.Value;
				}

				XAttribute attr = _element.Attribute(_defaultchildpagetypeXName);
				if (attr == null) { throw new InvalidOperationException("The element attribute 'DefaultChildPageType' is missing from the xml file"); }

				return (Guid)attr;
			}
			set
			{
				if (_defaultchildpagetypeNullable == null)
				{
					_defaultchildpagetypeNullable = new ExtendedNullable<Guid>();
				}
				_defaultchildpagetypeNullable.Value = value;
			}
		}


        /// <summary>
        /// Writes the set properties in declaration order: value properties are added or updated,
        /// and string ones may also be removed. Example: Available set to false and Description set
        /// to null, on an element with Available="true" Description="x", leaves Available="false"
        /// and no Description attribute.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            // Rebinding first means every write below goes to the given element, not the one the
            // wrapper was built on.
            _element = wrappedElement;
			
            if (_idNullable != null)
            {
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


            if (_nameNullable != null)
            {
                XAttribute attribute = _element.Attribute("Name");
                
				if(_nameNullable.Value != null)
				{
					if(attribute == null)
					{
						attribute = new XAttribute("Name", _nameNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_nameNullable.Value);
					}
				}
				else
				{
					if(attribute != null)
					{
						attribute.Remove();
					}
				}
            }


            if (_descriptionNullable != null)
            {
                XAttribute attribute = _element.Attribute("Description");
                
				if(_descriptionNullable.Value != null)
				{
					if(attribute == null)
					{
						attribute = new XAttribute("Description", _descriptionNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_descriptionNullable.Value);
					}
				}
				else
				{
					if(attribute != null)
					{
						attribute.Remove();
					}
				}
            }


            // Value-typed properties have no remove branch, so a set bool is always written.
            if (_availableNullable != null)
            {
                XAttribute attribute = _element.Attribute("Available");
                if (attribute == null)
                {
                    attribute = new XAttribute("Available", _availableNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_availableNullable.Value);
                }
            }


            if (_presetmenutitleNullable != null)
            {
                XAttribute attribute = _element.Attribute("PresetMenuTitle");
                if (attribute == null)
                {
                    attribute = new XAttribute("PresetMenuTitle", _presetmenutitleNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_presetmenutitleNullable.Value);
                }
            }


            if (_defaulttemplateidNullable != null)
            {
                XAttribute attribute = _element.Attribute("DefaultTemplateId");
                if (attribute == null)
                {
                    attribute = new XAttribute("DefaultTemplateId", _defaulttemplateidNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_defaulttemplateidNullable.Value);
                }
            }


            // HomepageRelation follows the string rule: null removes the attribute, and an empty
            // string keeps it with an empty value.
            if (_homepagerelationNullable != null)
            {
                XAttribute attribute = _element.Attribute("HomepageRelation");
                
				if(_homepagerelationNullable.Value != null)
				{
					if(attribute == null)
					{
						attribute = new XAttribute("HomepageRelation", _homepagerelationNullable.Value);
						_element.Add(attribute);
					}
					else
					{
						attribute.SetValue(_homepagerelationNullable.Value);
					}
				}
				else
				{
					if(attribute != null)
					{
						attribute.Remove();
					}
				}
            }


            // DefaultChildPageType is a required Guid, so it is added or updated, never removed.
            if (_defaultchildpagetypeNullable != null)
            {
                XAttribute attribute = _element.Attribute("DefaultChildPageType");
                if (attribute == null)
                {
                    attribute = new XAttribute("DefaultChildPageType", _defaultchildpagetypeNullable.Value);
                    _element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(_defaultchildpagetypeNullable.Value);
                }
            }
        }
	}
}
