/*
 * Identifies a task item by its Guid alone. The identifier is built from an element's Id
 * attribute, compared by that Guid, and has a hash code that is computed once and then cached.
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
    public sealed class Composite_Data_Types_ITaskItemDataId : IDataId
    {
        public Composite_Data_Types_ITaskItemDataId()
        {
        }

        public Composite_Data_Types_ITaskItemDataId(XElement element)
        {
            // A missing Id attribute throws here, and malformed text throws from the Guid
            // conversion on the following line.
            var attribute = element.Attribute(_IdXName);
            if (attribute == null) throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
            this._propertyId = (System.Guid)attribute;
        }

        public System.Guid Id { get { return this._propertyId; } set { this._propertyId = value; } }

        /// <summary>
        /// Equality looks only at the Guid, so identifiers built from two elements that carry the
        /// same Id attribute compare equal.
        /// </summary>
        public override bool Equals(object obj) { return obj is Composite_Data_Types_ITaskItemDataId && this._propertyId.Equals(((Composite_Data_Types_ITaskItemDataId)obj)._propertyId); }
        /// <summary>
        /// The hash is taken from the Guid on the first call, kept in _hashcode, and returned
        /// unchanged on later calls.
        /// </summary>
        public override int GetHashCode() { if (this._hashcode.HasValue == false) { this._hashcode = this._propertyId.GetHashCode(); } return this._hashcode.Value; }


        private int? _hashcode;

        private System.Guid _propertyId;


        private static XName _IdXName = "Id";
    }
}
