/*
 * Presents one XML element as a user permission definition record with a required Guid Id and two
 * optional text attributes, reading each on demand. A setter stores its value in a per-property
 * holder instead of touching the XML, and the getter prefers that stored value while the holder
 * exists. CommitData binds the wrapper to the element it is given and writes only the stored
 * properties onto it. It removes an optional attribute whose stored value is null.
 */
using System.Xml.Linq;


namespace CompositeGenerated.DynamicXmlDataProvider
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserPermissionDefinitionWrapper : Composite.Data.Types.IUserPermissionDefinition, Composite.Data.IData, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
    {
        /// <summary>
        /// Keeps the element and identity as given without reading anything, so missing attributes
        /// surface only on the first read that needs them.
        /// </summary>
        public Composite_Data_Types_IUserPermissionDefinitionWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
        {
            this._element = element;
            this._dataSourceId = dataSourceId;
        }



        /// <summary>
        /// Fixed at construction; CommitData changes the element but not this identity.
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
                // A stored value is returned even when the element's attribute differs, and this
                // holds after CommitData too, since holders are never reset.
                if (this._idNullable != null) return this._idNullable.Value;
                
                

                XAttribute attribute = _element.Attribute(_idXName);
                if (attribute == null) throw new System.InvalidOperationException("The element attribute 'Id' is missing from the xml file");
                // Parses the attribute text as a Guid, so text that is not a Guid throws here
                // instead of yielding a default.
                return (System.Guid)attribute;
            }
            set
            {
                
                // Creating the holder on the first set is what marks Id as changed; later sets
                // only replace its value.
                if (this._idNullable == null) this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
                this._idNullable.Value = value;
            }
        }



        public string Username
        {
            get
            {
                // Once Username has been set, even to null, the element's attribute is no longer
                // consulted by this getter.
                if (this._usernameNullable != null) return this._usernameNullable.Value;
                
                

                XAttribute attribute = _element.Attribute(_usernameXName);
                // Username is optional, so an element without the attribute reads as null instead
                // of failing.
                if (attribute == null) return null;
                return (string)attribute;
            }
            set
            {
                
                // A stored null is kept, and at commit time it removes the attribute.
                if (this._usernameNullable == null) this._usernameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                this._usernameNullable.Value = value;
            }
        }


        
        public string SerializedEntityToken
        {
            get
            {
                // Follows the same stored-first, null-when-absent rule as Username.
                if (this._serializedentitytokenNullable != null) return this._serializedentitytokenNullable.Value;
                
                

                XAttribute attribute = _element.Attribute(_serializedentitytokenXName);
                if (attribute == null) return null;
                return (string)attribute;
            }
            set
            {
                
                // The token is stored as the given text; nothing here checks its format.
                if (this._serializedentitytokenNullable == null) this._serializedentitytokenNullable = new Composite.Core.Types.ExtendedNullable<string>();
                this._serializedentitytokenNullable.Value = value;
            }
        }


        
        /// <summary>
        /// First rebinds to the passed element, so reads of properties that were never set come
        /// from it afterwards. Properties without a holder are skipped, so their attributes on the
        /// element stay as they were.
        /// </summary>
        public void CommitData(XElement wrappedElement)
        {
            this._element = wrappedElement;

            if (this._idNullable != null)
            {
                XAttribute attribute = this._element.Attribute("Id");
                System.Guid newValue = this._idNullable.Value;
                // Creates Id when the element lacks it and overwrites it otherwise, because adding
                // a duplicate attribute name would throw.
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

            if (this._usernameNullable != null)
            {
                XAttribute attribute = this._element.Attribute("Username");
                // A non-null value is added or overwritten. A null value deletes any existing
                // Username attribute and does nothing when there is none.
                if(this._usernameNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("Username", this._usernameNullable.Value);
                        this._element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(this._usernameNullable.Value);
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

            if (this._serializedentitytokenNullable != null)
            {
                XAttribute attribute = this._element.Attribute("SerializedEntityToken");
                // Same add, overwrite or remove rule as Username. For example, storing null and
                // committing to <x SerializedEntityToken="abc"/> leaves <x/>.
                if (this._serializedentitytokenNullable.Value != null)
                {
                    if (attribute == null)
                    {
                        attribute = new XAttribute("SerializedEntityToken", this._serializedentitytokenNullable.Value);
                        this._element.Add(attribute);
                    }
                    else
                    {
                        attribute.SetValue(this._serializedentitytokenNullable.Value);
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
        /// Each holder is null until its setter runs. Non-null means a stored change, which for the
        /// strings may be a stored null.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
        private Composite.Core.Types.ExtendedNullable<string> _usernameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _serializedentitytokenNullable;



        /// <summary>
        /// The element that unset properties are read from; CommitData replaces it with the element
        /// it writes to.
        /// </summary>
        private XElement _element;
        private static System.Reflection.MethodInfo _elementMethodInfo = typeof(XElement).GetMethod(@"Element");
        /// <summary>
        /// Names used by the getters. CommitData repeats them as string literals, so a rename must
        /// touch both.
        /// </summary>
        private static XName _idXName = @"Id";
        private static XName _usernameXName = @"Username";
        private static XName _serializedentitytokenXName = @"SerializedEntityToken";
    }
}
