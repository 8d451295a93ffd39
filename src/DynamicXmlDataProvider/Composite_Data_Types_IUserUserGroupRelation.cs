/*
 * Reads and writes records that link one user to one user group, each held in an XML element with
 * UserId and UserGroupId Guid attributes. The id class takes both attributes as the record's key,
 * so equality and hashing depend on the pair. The wrapper exposes the two Guids with pending
 * assignment and a CommitData step. The helper supplies types and constructors and builds new
 * elements, writing both attributes before building the id from the same element, since the id
 * needs both to exist.
 */
using System;
using System.Linq;
using System.Reflection;
using Composite.Data;
using Composite.Data.DynamicTypes;
using Composite.Plugins.Data.DataProviders;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
using System.ComponentModel;



namespace CompositeGenerated.DynamicXmlDataProvider
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserUserGroupRelationDataId : IDataId
    {
        /// <summary>
        /// Computed on the first GetHashCode call and reused afterwards.
        /// </summary>
        private int? _hashcode = null;
        private static System.Xml.Linq.XName _UserIdXName = "UserId";
        private static System.Xml.Linq.XName _UserGroupIdXName = "UserGroupId";
        System.Guid _propertyUserId;
        System.Guid _propertyUserGroupId;

        public Composite_Data_Types_IUserUserGroupRelationDataId()
        {
        }

        /// <summary>
        /// Both attributes are required, and a missing one raises InvalidOperationException naming
        /// it. UserId is checked first, so an element missing both attributes reports UserId. Text
        /// that is not a valid Guid makes the explicit conversion throw.
        /// </summary>
        public Composite_Data_Types_IUserUserGroupRelationDataId(System.Xml.Linq.XElement element)
        {
            System.Xml.Linq.XAttribute userIdXAttribute = element.Attribute(_UserIdXName);
            if(userIdXAttribute == null) throw new InvalidOperationException("Missing 'UserId' attribute in a data store file.");
            _propertyUserId = (System.Guid)userIdXAttribute;
            System.Xml.Linq.XAttribute userGroupIdXAttribute = element.Attribute(_UserGroupIdXName);
            if(userGroupIdXAttribute == null) throw new InvalidOperationException("Missing 'UserGroupId' attribute in a data store file.");
            _propertyUserGroupId = (System.Guid)userGroupIdXAttribute;
        }

        public System.Guid UserId
        {
            set { _propertyUserId = value; }
            get { return _propertyUserId; }
        }
        public System.Guid UserGroupId
        {
            set { _propertyUserGroupId = value; }
            get { return _propertyUserGroupId; }
        }

        public override bool Equals(object obj)
        {
            // An id matches another only when both Guids match, so the same user in two groups
            // gives two different ids.
            return obj is Composite_Data_Types_IUserUserGroupRelationDataId && _propertyUserId.Equals(((Composite_Data_Types_IUserUserGroupRelationDataId)obj)._propertyUserId) && _propertyUserGroupId.Equals(((Composite_Data_Types_IUserUserGroupRelationDataId)obj)._propertyUserGroupId);
        }

        public override int GetHashCode()
        {
            // Both Guid hashes go through DataProviderHelperBase.Xor, so the hash depends on the
            // pair and not on either Guid alone.
            if(_hashcode == null) _hashcode = DataProviderHelperBase.Xor(_propertyUserId.GetHashCode(), _propertyUserGroupId.GetHashCode());
            return _hashcode.Value;
        }
    }


    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserUserGroupRelationWrapper : Composite.Data.Types.IUserUserGroupRelation, Composite.Data.IData, IXElementWrapper
    {
        private System.Xml.Linq.XElement _element;
        private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
        private Composite.Data.DataSourceId _dataSourceId;
        private static System.Xml.Linq.XName _useridXName = "UserId";
        private static System.Xml.Linq.XName _usergroupidXName = "UserGroupId";
        /// <summary>
        /// A null holder means the property was never assigned on this wrapper. Because a Guid
        /// cannot be null, an assigned holder always has a value to write.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _useridNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _usergroupidNullable;

        public Composite_Data_Types_IUserUserGroupRelationWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
        {
            _element = element;
            _dataSourceId = dataSourceId;
        }

        public Composite.Data.DataSourceId DataSourceId
        {
            get { return _dataSourceId; }
        }


        public System.Guid UserId
        {
            set
            {
                if(_useridNullable == null) _useridNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                _useridNullable.Value = value;
            }
            get
            {
                // An assigned Guid is returned without looking at the element.
                if(_useridNullable != null) return _useridNullable.Value;
                System.Xml.Linq.XAttribute useridXAttribute = _element.Attribute(_useridXName);
                // Unlike the optional string settings, these attributes are required, so a missing
                // one throws instead of returning an empty Guid.
                if(useridXAttribute == null) throw new InvalidOperationException("The element attribute 'UserId' is missing from the xml file");
                return (System.Guid)useridXAttribute;
            }
        }
        public System.Guid UserGroupId
        {
            set
            {
                if(_usergroupidNullable == null) _usergroupidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                _usergroupidNullable.Value = value;
            }
            get
            {
                if(_usergroupidNullable != null) return _usergroupidNullable.Value;
                System.Xml.Linq.XAttribute usergroupidXAttribute = _element.Attribute(_usergroupidXName);
                if(usergroupidXAttribute == null) throw new InvalidOperationException("The element attribute 'UserGroupId' is missing from the xml file");
                return (System.Guid)usergroupidXAttribute;
            }
        }


        /// <summary>
        /// Makes wrappedElement the element later reads use, then writes only the assigned Guids.
        /// Each one adds the attribute when it is absent and otherwise overwrites it. There is no
        /// remove branch because a Guid value is never null.
        /// </summary>
        public void CommitData(System.Xml.Linq.XElement wrappedElement)
        {
            _element = wrappedElement;
            if(_useridNullable != null)
            {
                System.Xml.Linq.XAttribute useridXAttribute = _element.Attribute("UserId");

                if(useridXAttribute == null)
                {
                    useridXAttribute = new System.Xml.Linq.XAttribute("UserId", _useridNullable.Value);
                    _element.Add(useridXAttribute);
                }
                else
                {
                    useridXAttribute.SetValue(_useridNullable.Value);
                }
            }

            if(_usergroupidNullable != null)
            {
                System.Xml.Linq.XAttribute usergroupidXAttribute = _element.Attribute("UserGroupId");

                if(usergroupidXAttribute == null)
                {
                    usergroupidXAttribute = new System.Xml.Linq.XAttribute("UserGroupId", _usergroupidNullable.Value);
                    _element.Add(usergroupidXAttribute);
                }
                else
                {
                    usergroupidXAttribute.SetValue(_usergroupidNullable.Value);
                }
            }
        }
    }


    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserUserGroupRelationDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_IUserUserGroupRelationDataProviderHelper()
        {
            // The wrapper class has a single public instance constructor, taking the element and
            // the DataSourceId, so index 0 selects it.
            _wrapperClassConstructor = typeof(Composite_Data_Types_IUserUserGroupRelationWrapper).GetConstructors(BindingFlags.Public | BindingFlags.Instance)[0];
            _idClassConstructor = typeof(Composite_Data_Types_IUserUserGroupRelationDataId).GetConstructors(BindingFlags.Public | BindingFlags.Instance)[1];
        }

        public override Type _InterfaceType
        {
            get { return typeof(Composite.Data.Types.IUserUserGroupRelation); }
        }

        public override Type _DataIdType
        {
            get { return typeof(Composite_Data_Types_IUserUserGroupRelationDataId); }
        }

        public override IDataId CreateDataId(System.Xml.Linq.XElement xElement)
        {
            return new Composite_Data_Types_IUserUserGroupRelationDataId(xElement);
        }

        public override void ValidateDataType(IData data)
        {
        }

        /// <summary>
        /// A data object that is not a user to user group relation becomes ArgumentException, with
        /// both type names and the cast failure as its inner exception.
        /// </summary>
        public override T CreateNewElement<T>(IData data, out System.Xml.Linq.XElement newElement, string elementName, string providerName)
        {
            Composite.Data.Types.IUserUserGroupRelation _userUserGroupRelation;
            try
            {
                _userUserGroupRelation = (Composite.Data.Types.IUserUserGroupRelation)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IUserUserGroupRelation)), ex);
            }

           newElement = new System.Xml.Linq.XElement(elementName);

           // Both Guids are always written, because the id built below from newElement throws if
           // either attribute is missing.
           newElement.Add(new System.Xml.Linq.XAttribute("UserId", _userUserGroupRelation.UserId));
           newElement.Add(new System.Xml.Linq.XAttribute("UserGroupId", _userUserGroupRelation.UserGroupId));
           // The wrapper's DataSourceId combines that id with the provider name and the relation
           // interface type. The wrapper, its id source and the out element all share one
           // XElement.
           IData resultData = new Composite_Data_Types_IUserUserGroupRelationWrapper(newElement, new Composite.Data.DataSourceId(new Composite_Data_Types_IUserUserGroupRelationDataId(newElement),providerName,typeof(Composite.Data.Types.IUserUserGroupRelation)));
            
            return (T)resultData;
        }
    }
}
