/*
 * Presents one XML element as a record with two required Guid attributes and one optional text
 * attribute, and reads each value from the element only when it is asked for. Setters never touch
 * the XML. Each setter stores its value in a per-property holder, and while that holder exists the
 * getter returns the stored value instead of the attribute. CommitData then receives the element
 * to write into, binds to it, and copies every stored value onto it as an attribute. It removes
 * the optional text attribute when null was stored.
 */
using System.Xml.Linq;


namespace CompositeGenerated.DynamicXmlDataProvider
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeWrapper : Composite.Data.Types.IUserGroupPermissionDefinitionPermissionType, Composite.Data.IData, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
    {
        /// <summary>
        /// Stores the element and the identity record exactly as given and checks nothing, so a
        /// malformed element is only noticed when a getter first needs an attribute that is
        /// missing.
        /// </summary>
        public Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
        {
            this._element = element;
            this._dataSourceId = dataSourceId;
        }



        /// <summary>
        /// Returns the identity record fixed at construction; CommitData swaps the element but
        /// never replaces this value.
        /// </summary>
        public Composite.Data.DataSourceId DataSourceId
        {
            get
            {
                return this._dataSourceId;
            }
        }



        public System.Guid Id
        {
            get
            {
                // A stored value wins over the XML. After a set, this getter returns the new Guid
                // both before and after CommitData, because the holder is never cleared.
                if (this._idNullable != null) return this._idNullable.Value;
                
                

                XAttribute attribute = _element.Attribute(_idXName);
                if (attribute == null) throw new System.InvalidOperationException("The element attribute 'Id' is missing from the xml file");
                // The explicit conversion parses the attribute text as a Guid, so text that is not
                // a Guid makes this read throw instead of returning a default.
                return (System.Guid)attribute;
            }
            set
            {
                
                // The holder is created on the first set only. Its existence, not its value, marks
                // the property as changed for both the getter and CommitData.
                if (this._idNullable == null) this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                this._idNullable.Value = value;
            }
        }



        public System.Guid UserGroupPermissionDefinitionId
        {
            get
            {
                // Follows the same stored-first rule as Id. This attribute is also required, so an
                // element without it throws on read unless a value was set first.
                if (this._usergrouppermissiondefinitionidNullable != null) return this._usergrouppermissiondefinitionidNullable.Value;
                
                

                XAttribute attribute = _element.Attribute(_usergrouppermissiondefinitionidXName);
                if (attribute == null) throw new System.InvalidOperationException("The element attribute 'UserGroupPermissionDefinitionId' is missing from the xml file");
                return (System.Guid)attribute;
            }
            set
            {
                
                if (this._usergrouppermissiondefinitionidNullable == null) this._usergrouppermissiondefinitionidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                this._usergrouppermissiondefinitionidNullable.Value = value;
            }
        }



        public string PermissionTypeName
        {
            get
            {
                if (this._permissiontypenameNullable != null) return this._permissiontypenameNullable.Value;
                
                

                XAttribute attribute = _element.Attribute(_permissiontypenameXName);
                // Unlike the two Guid properties, this attribute is optional, so a missing
                // attribute reads as null instead of throwing.
                if (attribute == null) return null;
                return (string)attribute;
            }
            set
            {
                
                // Null may be stored here, and CommitData treats a stored null as a request to
                // remove the attribute.
                if (this._permissiontypenameNullable == null) this._permissiontypenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                this._permissiontypenameNullable.Value = value;
            }
        }


        
        /// <summary>
        /// Rebinds to the passed element before writing, so later reads of properties that were
        /// never set come from that element. Only properties with a holder are written, and other
        /// attributes on the element stay as they are.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            this._element = wrappedElement;

            if (this._idNullable != null)
            {
                XAttribute attribute = this._element.Attribute("Id");
                System.Guid newValue = this._idNullable.Value;
                // Adds the attribute when the target lacks it and otherwise overwrites its text in
                // place, because adding a second attribute with the same name would throw.
                if (attribute == null)
                {
                    attribute = new XAttribute("Id", this._idNullable.Value);
                    this._element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(this._idNullable.Value);
                }
            }

            if (this._usergrouppermissiondefinitionidNullable != null)
            {
                XAttribute attribute = this._element.Attribute("UserGroupPermissionDefinitionId");
                System.Guid newValue = this._usergrouppermissiondefinitionidNullable.Value;
                if (attribute == null)
                {
                    attribute = new XAttribute("UserGroupPermissionDefinitionId", this._usergrouppermissiondefinitionidNullable.Value);
                    this._element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(this._usergrouppermissiondefinitionidNullable.Value);
                }
            }

            if (this._permissiontypenameNullable != null)
            {
                XAttribute attribute = this._element.Attribute("PermissionTypeName");
                // A stored null removes any existing attribute and does nothing when there is
                // none. For example, storing null and then committing to <x
                // PermissionTypeName="Read"/> leaves <x/>.
                if (this._permissiontypenameNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("PermissionTypeName", this._permissiontypenameNullable.Value);
                        this._element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(this._permissiontypenameNullable.Value);
                    }
                }
                else
                {
                    if (attribute != null)
                    {
                        attribute.Remove();
                    }
                }
            }
        }



        private Composite.Data.DataSourceId _dataSourceId;
        /// <summary>
        /// Each holder stays null until its setter runs. A non-null holder means the property has a
        /// stored value, and for the string property that value may itself be null.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _usergrouppermissiondefinitionidNullable;
        private Composite.Core.Types.ExtendedNullable<string> _permissiontypenameNullable;



        /// <summary>
        /// The element that unset properties are read from; CommitData replaces it with the element
        /// it writes to.
        /// </summary>
        private XElement _element;
        private static System.Reflection.MethodInfo _elementMethodInfo = typeof(XElement).GetMethod(@"Element");
        /// <summary>
        /// Attribute names used by the getters. CommitData spells the same names as string
        /// literals, so renaming an attribute means changing both places.
        /// </summary>
        private static XName _idXName = @"Id";
        private static XName _usergrouppermissiondefinitionidXName = @"UserGroupPermissionDefinitionId";
        private static XName _permissiontypenameXName = @"PermissionTypeName";
    }
}
