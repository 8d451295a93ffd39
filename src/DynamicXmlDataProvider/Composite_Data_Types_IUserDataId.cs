/*
 * Identifies a user by Guid. The identifier is built from an element's Id attribute, equality
 * compares only that Guid, and the hash code is computed once and cached.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
    using System;
    using System.Xml.Linq;
    using System.Reflection;
    using System.ComponentModel;
    using Composite.Data.Types;
    using Composite.Plugins.Data.DataProviders.XmlDataProvider;
    using Composite.Data;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserDataId : IDataId
    {
        public Composite_Data_Types_IUserDataId()
        {
        }

        public Composite_Data_Types_IUserDataId(XElement element)
        {
            // Fails with InvalidOperationException when the element has no Id. The Guid conversion
            // below throws on malformed text.
            var attribute = element.Attribute(_IdXName);
            if (attribute == null) throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
            this._propertyId = (System.Guid)attribute;
        }

        public System.Guid Id { get { return this._propertyId; } set { this._propertyId = value; } }

        /// <summary>
        /// Two identifiers are equal exactly when their Guids are equal, and no other value is
        /// compared.
        /// </summary>
        public override bool Equals(object obj) { return obj is Composite_Data_Types_IUserDataId && this._propertyId.Equals(((Composite_Data_Types_IUserDataId)obj)._propertyId); }
        /// <summary>
        /// The hash is the Guid's hash, stored in _hashcode on the first call and reused after
        /// that.
        /// </summary>
        public override int GetHashCode() { if (this._hashcode.HasValue == false) { this._hashcode = this._propertyId.GetHashCode(); } return this._hashcode.Value; }


        private int? _hashcode;

        private System.Guid _propertyId;


        private static XName _IdXName = "Id";
    }
}
