/*
 * Keys of the user and user group permission and perspective records. Each holds only the
 * record's Guid Id, read from the element's Id attribute, and compares and hashes by it.
 */
using System.Xml.Linq;

namespace CompositeGenerated.DynamicXmlDataProvider
{
    /// <summary>
    /// Equality needs both the exact key type and the same Guid: this key and a user active
    /// perspective key holding the same Guid still compare unequal, since each Equals checks only
    /// for its own sealed type.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId : Composite.Data.IDataId
    {
        /// <summary>
        /// Null until the first GetHashCode call fills it; every later call returns the cached
        /// number.
        /// </summary>
        private System.Nullable<int> _hashcode = null;
        private System.Guid _propertyId;
        /// <summary>
        /// Static, so the string is turned into an XName once per type and shared by every element
        /// read.
        /// </summary>
        private static System.Xml.Linq.XName _IdXName = "Id";

        /// <summary>
        /// Leaves Id as Guid.Empty until the setter assigns one.
        /// </summary>
        public Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId()
        {
        }

        public Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId(XElement element)
        {
            // Only an attribute named Id is consulted; a child element named Id does not count,
            // and its absence throws InvalidOperationException below.
            XAttribute IdAttribute = element.Attribute(_IdXName);
            if (IdAttribute == null) { throw new System.InvalidOperationException("Missing 'Id' attribute in a data store file."); }
            // The explicit Guid conversion parses the attribute text, so text that is not a Guid
            // throws FormatException instead of yielding Guid.Empty.
            _propertyId = (System.Guid)IdAttribute;
        }

        public System.Guid Id
        {
            get { return this._propertyId; }
            // The cached hash is not reset here: after GetHashCode has run, a new Guid changes
            // what Equals compares but not the hash, so Id must stay fixed once the key sits in a
            // dictionary or set.
            set { this._propertyId = value; }
        }

        public override bool Equals(object obj)
        {
            // A null obj fails the is test, so the result is false rather than an exception.
            return obj is Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId && this._propertyId.Equals(((Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId)obj)._propertyId);
        }

        public override int GetHashCode()
        {
            if (_hashcode == null) _hashcode = _propertyId.GetHashCode();
            // The cast cannot fail, because the line above has just filled the nullable.
            return (int)_hashcode;
        }
    }

    /// <summary>
    /// Same shape as the key above, for a different record type; its Equals accepts only instances
    /// of this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserActivePerspectiveDataId : Composite.Data.IDataId
    {
        private System.Nullable<int> _hashcode = null;
        private System.Guid _propertyId;
        private static System.Xml.Linq.XName _IdXName = "Id";

        public Composite_Data_Types_IUserActivePerspectiveDataId()
        {
        }

        public Composite_Data_Types_IUserActivePerspectiveDataId(XElement element)
        {
            XAttribute IdAttribute = element.Attribute(_IdXName);
            // As in the other keys, a missing Id attribute throws rather than producing an empty
            // Guid.
            if (IdAttribute == null) { throw new System.InvalidOperationException("Missing 'Id' attribute in a data store file."); }
            _propertyId = (System.Guid)IdAttribute;
        }

        public System.Guid Id
        {
            get { return this._propertyId; }
            set { this._propertyId = value; }
        }

        public override bool Equals(object obj)
        {
            return obj is Composite_Data_Types_IUserActivePerspectiveDataId && this._propertyId.Equals(((Composite_Data_Types_IUserActivePerspectiveDataId)obj)._propertyId);
        }

        public override int GetHashCode()
        {
            if (_hashcode == null) _hashcode = _propertyId.GetHashCode();
            // Two keys with equal Guids hash equally, because the hash is the Guid's own hash
            // code.
            return (int)_hashcode;
        }
    }

    /// <summary>
    /// Same pattern again: one Guid, filled either from the element or through the setter.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserGroupActivePerspectiveDataId : Composite.Data.IDataId
    {
        private System.Nullable<int> _hashcode = null;
        private System.Guid _propertyId;
        private static System.Xml.Linq.XName _IdXName = "Id";

        public Composite_Data_Types_IUserGroupActivePerspectiveDataId()
        {
        }

        public Composite_Data_Types_IUserGroupActivePerspectiveDataId(XElement element)
        {
            XAttribute IdAttribute = element.Attribute(_IdXName);
            if (IdAttribute == null) { throw new System.InvalidOperationException("Missing 'Id' attribute in a data store file."); }
            // Reading a key leaves the element untouched; only the parsed Id value is kept in the
            // field.
            _propertyId = (System.Guid)IdAttribute;
        }

        public System.Guid Id
        {
            get { return this._propertyId; }
            set { this._propertyId = value; }
        }

        public override bool Equals(object obj)
        {
            return obj is Composite_Data_Types_IUserGroupActivePerspectiveDataId && this._propertyId.Equals(((Composite_Data_Types_IUserGroupActivePerspectiveDataId)obj)._propertyId);
        }

        public override int GetHashCode()
        {
            if (_hashcode == null) _hashcode = _propertyId.GetHashCode();
            return (int)_hashcode;
        }
    }

    /// <summary>
    /// Same pattern; two elements whose Id attributes differ only in letter case still give equal
    /// keys, since both texts parse to the same Guid.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserGroupPermissionDefinitionDataId : Composite.Data.IDataId
    {
        private System.Nullable<int> _hashcode = null;
        private System.Guid _propertyId;
        private static System.Xml.Linq.XName _IdXName = "Id";

        public Composite_Data_Types_IUserGroupPermissionDefinitionDataId()
        {
        }

        public Composite_Data_Types_IUserGroupPermissionDefinitionDataId(XElement element)
        {
            XAttribute IdAttribute = element.Attribute(_IdXName);
            if (IdAttribute == null) { throw new System.InvalidOperationException("Missing 'Id' attribute in a data store file."); }
            _propertyId = (System.Guid)IdAttribute;
        }

        public System.Guid Id
        {
            get { return this._propertyId; }
            // For a key built by the parameterless constructor, this setter is the only way to
            // give it a value other than Guid.Empty.
            set { this._propertyId = value; }
        }

        public override bool Equals(object obj)
        {
            return obj is Composite_Data_Types_IUserGroupPermissionDefinitionDataId && this._propertyId.Equals(((Composite_Data_Types_IUserGroupPermissionDefinitionDataId)obj)._propertyId);
        }

        public override int GetHashCode()
        {
            if (_hashcode == null) _hashcode = _propertyId.GetHashCode();
            return (int)_hashcode;
        }
    }

    /// <summary>
    /// Last of the five keys; like the others, it keeps nothing from the element but the Id.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataId : Composite.Data.IDataId
    {
        private System.Nullable<int> _hashcode = null;
        private System.Guid _propertyId;
        private static System.Xml.Linq.XName _IdXName = "Id";

        public Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataId()
        {
        }

        public Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataId(XElement element)
        {
            XAttribute IdAttribute = element.Attribute(_IdXName);
            if (IdAttribute == null) { throw new System.InvalidOperationException("Missing 'Id' attribute in a data store file."); }
            _propertyId = (System.Guid)IdAttribute;
        }

        public System.Guid Id
        {
            get { return this._propertyId; }
            set { this._propertyId = value; }
        }

        public override bool Equals(object obj)
        {
            // Two instances of this class that both hold Guid.Empty are equal, so all
            // default-constructed keys match each other.
            return obj is Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataId && this._propertyId.Equals(((Composite_Data_Types_IUserGroupPermissionDefinitionPermissionTypeDataId)obj)._propertyId);
        }

        public override int GetHashCode()
        {
            if (_hashcode == null) _hashcode = _propertyId.GetHashCode();
            return (int)_hashcode;
        }
    }
}
