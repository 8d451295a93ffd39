/*
 * Identity key for a user permission definition record that holds only its Guid Id. The key is
 * filled either through the setter or by reading the Id attribute of an element. It compares and
 * hashes by that Guid alone.
 */
using System.Xml.Linq;


namespace CompositeGenerated.DynamicXmlDataProvider
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserPermissionDefinitionDataId : Composite.Data.IDataId
    {
        /// <summary>
        /// Leaves Id at Guid.Empty until the setter assigns one.
        /// </summary>
        public Composite_Data_Types_IUserPermissionDefinitionDataId()
        {

        }


           
        /// <summary>
        /// Reading from an element requires the Id attribute. A missing attribute throws
        /// InvalidOperationException, and text that is not a Guid fails in the conversion.
        /// </summary>
        public Composite_Data_Types_IUserPermissionDefinitionDataId(XElement element)
        {
            // Mandatory fields
            XAttribute IdAttribute = element.Attribute(_IdXName);
            if (IdAttribute == null) {throw new System.InvalidOperationException("Missing 'Id' attribute in a data store file.");}
            _propertyId = (System.Guid)IdAttribute;
        }


        
        private System.Guid _propertyId;
        public System.Guid Id
        {
            get { return this._propertyId; }
            set { this._propertyId = value; }
        }


        
        /// <summary>
        /// Two keys are equal exactly when their Guids are equal; no other state takes part.
        /// </summary>
        public override bool Equals(object obj)
        {
            Composite_Data_Types_IUserPermissionDefinitionDataId castedObj = obj as Composite_Data_Types_IUserPermissionDefinitionDataId;
            return (castedObj != null && this._propertyId.Equals(castedObj._propertyId));
        }

           

        private System.Nullable<int> _hashcode = null;
        /// <summary>
        /// The hash is computed on the first call and cached, so it reflects the Id held at that
        /// moment. Setting Id afterwards leaves the cached hash unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            if (_hashcode == null)
            {
                _hashcode = _propertyId.GetHashCode();
            }
            return (int)_hashcode;
        }


        private static System.Xml.Linq.XName _IdXName = "Id";
    }
}
