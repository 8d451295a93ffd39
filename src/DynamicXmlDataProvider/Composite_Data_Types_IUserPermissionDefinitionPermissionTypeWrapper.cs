/*
 * Presents one XML element as a permission-type record of a user permission definition, with two
 * required Guids and an optional name read lazily from attributes. Setters store values in
 * per-property holders, and getters return a stored value in place of the XML while its holder
 * exists. CommitData binds to the element it receives and writes each stored value onto it. A
 * stored null name removes the attribute, and properties never set leave their attributes as they
 * are.
 */
using System.Xml.Linq;


namespace CompositeGenerated.DynamicXmlDataProvider
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserPermissionDefinitionPermissionTypeWrapper : Composite.Data.Types.IUserPermissionDefinitionPermissionType, Composite.Data.IData, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
    {
        /// <summary>
        /// Stores the element and identity without validation, so a missing attribute is only found
        /// by the first getter that needs it.
        /// </summary>
        public Composite_Data_Types_IUserPermissionDefinitionPermissionTypeWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
        {
            this._element = element;
            this._dataSourceId = dataSourceId;
        }



        /// <summary>
        /// Identity fixed at construction; CommitData does not replace it.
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
                // The stored value takes precedence over the attribute, both before and after
                // CommitData, because holders are not cleared on commit.
                if (this._idNullable != null) return this._idNullable.Value;
                
                

                XAttribute attribute = _element.Attribute(_idXName);
                if (attribute == null) throw new System.InvalidOperationException("The element attribute 'Id' is missing from the xml file");
                // The attribute text is parsed as a Guid, so text that is not a Guid throws here.
                return (System.Guid)attribute;
            }
            set
            {
                
                // Creating the holder is what records the change; CommitData only writes
                // properties whose holder exists.
                if (this._idNullable == null) this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                this._idNullable.Value = value;
            }
        }



        public System.Guid UserPermissionDefinitionId
        {
            get
            {
                // Same stored-first rule as Id. The attribute is required, so reading an element
                // without it throws unless a value was set first.
                if (this._userpermissiondefinitionidNullable != null) return this._userpermissiondefinitionidNullable.Value;
                
                

                XAttribute attribute = _element.Attribute(_userpermissiondefinitionidXName);
                if (attribute == null) throw new System.InvalidOperationException("The element attribute 'UserPermissionDefinitionId' is missing from the xml file");
                return (System.Guid)attribute;
            }
            set
            {
                
                if (this._userpermissiondefinitionidNullable == null) this._userpermissiondefinitionidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                // The new Guid stays in the holder and reaches the XML only through CommitData.
                this._userpermissiondefinitionidNullable.Value = value;
            }
        }



        public string PermissionTypeName
        {
            get
            {
                if (this._permissiontypenameNullable != null) return this._permissiontypenameNullable.Value;
                
                

                XAttribute attribute = _element.Attribute(_permissiontypenameXName);
                // The name is optional, so an element without the attribute reads as null.
                if (attribute == null) return null;
                return (string)attribute;
            }
            set
            {
                
                // Null may be stored and is kept, so at commit time it removes the attribute.
                if (this._permissiontypenameNullable == null) this._permissiontypenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                this._permissiontypenameNullable.Value = value;
            }
        }


        
        /// <summary>
        /// Rebinds to the passed element first, so later reads of properties that were never set
        /// come from it. Only properties with a holder are written.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            this._element = wrappedElement;

            if (this._idNullable != null)
            {
                XAttribute attribute = this._element.Attribute("Id");
                System.Guid newValue = this._idNullable.Value;
                // The attribute is added when absent and overwritten when present, because a
                // second attribute with the same name would throw.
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

            if (this._userpermissiondefinitionidNullable != null)
            {
                XAttribute attribute = this._element.Attribute("UserPermissionDefinitionId");
                System.Guid newValue = this._userpermissiondefinitionidNullable.Value;
                // Same add-or-overwrite step as Id, so the element ends with exactly one
                // UserPermissionDefinitionId attribute.
                if (attribute == null)
                {
                    attribute = new XAttribute("UserPermissionDefinitionId", this._userpermissiondefinitionidNullable.Value);
                    this._element.Add(attribute);
                }
                else
                {
                    attribute.SetValue(this._userpermissiondefinitionidNullable.Value);
                }
            }

            if (this._permissiontypenameNullable != null)
            {
                XAttribute attribute = this._element.Attribute("PermissionTypeName");
                // A non-null name is added or overwritten. A stored null removes the attribute, so
                // committing null to <x PermissionTypeName="Read"/> leaves <x/>, and with no
                // attribute present nothing happens.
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
        /// Null until the matching setter runs; a non-null holder means a stored change.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<System.Guid> _userpermissiondefinitionidNullable;
        private Composite.Core.Types.ExtendedNullable<string> _permissiontypenameNullable;



        /// <summary>
        /// The element that unset properties are read from; CommitData swaps it for the element it
        /// writes to.
        /// </summary>
        private XElement _element;
        private static System.Reflection.MethodInfo _elementMethodInfo = typeof(XElement).GetMethod(@"Element");
        /// <summary>
        /// Names used by the getters. CommitData spells them again as string literals, so a rename
        /// needs both places.
        /// </summary>
        private static XName _idXName = @"Id";
        private static XName _userpermissiondefinitionidXName = @"UserPermissionDefinitionId";
        private static XName _permissiontypenameXName = @"PermissionTypeName";
    }
}
