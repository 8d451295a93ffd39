/*
 * Identifies a URL configuration by its Guid. The identifier is built from an element's Id
 * attribute or left at its default, equality compares only that Guid, and the hash code is cached
 * after its first computation.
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
    public sealed class Composite_Data_Types_IUrlConfigurationDataId : IDataId
    {
        public Composite_Data_Types_IUrlConfigurationDataId()
        {
        }

        public Composite_Data_Types_IUrlConfigurationDataId(XElement element)
        {
            // Throws when the element has no Id attribute. The Guid conversion on the next line
            // throws on malformed text.
            var attribute = element.Attribute(_IdXName);
            if (attribute == null) throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
            this._propertyId = (System.Guid)attribute;
        }

        public System.Guid Id { get { return this._propertyId; } set { this._propertyId = value; } }

        /// <summary>
        /// Only the Guid is compared, so two identifiers carrying the same Id are equal whatever
        /// element they came from.
        /// </summary>
        public override bool Equals(object obj) { return obj is Composite_Data_Types_IUrlConfigurationDataId && this._propertyId.Equals(((Composite_Data_Types_IUrlConfigurationDataId)obj)._propertyId); }
        /// <summary>
        /// Computed from the Guid on the first call and served from _hashcode after that.
        /// </summary>
        public override int GetHashCode() { if (this._hashcode.HasValue == false) { this._hashcode = this._propertyId.GetHashCode(); } return this._hashcode.Value; }


        private int? _hashcode;

        private System.Guid _propertyId;


        private static XName _IdXName = "Id";
    }
}
