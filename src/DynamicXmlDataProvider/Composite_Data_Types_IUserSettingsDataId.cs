/*
 * Identity key for a user settings record, holding only the Username string. It is filled either
 * through the setter or from an element's Username attribute. Equality and hashing depend on that
 * string alone.
 */
using System.Xml.Linq;


namespace CompositeGenerated.DynamicXmlDataProvider
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserSettingsDataId : Composite.Data.IDataId
    {
        /// <summary>
        /// Leaves Username null until the setter assigns it.
        /// </summary>
        public Composite_Data_Types_IUserSettingsDataId()
        {

        }


           
        /// <summary>
        /// Requires the Username attribute and throws InvalidOperationException when it is absent.
        /// An empty attribute value is still accepted as a key.
        /// </summary>
        public Composite_Data_Types_IUserSettingsDataId(XElement element)
        {
            // Mandatory fields
            XAttribute UsernameAttribute = element.Attribute(_UsernameXName);
            if (UsernameAttribute == null) {throw new System.InvalidOperationException("Missing 'Username' attribute in a data store file.");}
            _propertyUsername = (string)UsernameAttribute;
        }


        
        private string _propertyUsername;
        public string Username
        {
            get { return this._propertyUsername; }
            set { this._propertyUsername = value; }
        }


        
        /// <summary>
        /// Uses string equality, which is ordinal and case-sensitive, so "Admin" and "admin" are
        /// different keys.
        /// </summary>
        public override bool Equals(object obj)
        {
            Composite_Data_Types_IUserSettingsDataId castedObj = obj as Composite_Data_Types_IUserSettingsDataId;
            return (castedObj != null && this._propertyUsername.Equals(castedObj._propertyUsername));
        }

           

        private System.Nullable<int> _hashcode = null;
        /// <summary>
        /// Computes the hash on the first call and caches it, so setting Username later does not
        /// change the cached value.
        /// </summary>
        public override int GetHashCode()
        {
            if (_hashcode == null)
            {
                _hashcode = _propertyUsername.GetHashCode();
            }
            return (int)_hashcode;
        }


        private static System.Xml.Linq.XName _UsernameXName = "Username";
    }
}
