/*
 * Creates user records and their identifiers. CreateNewElement copies an IUser's ten values into a
 * new XML element and returns a wrapper over it along with the element. CreateDataId reads an
 * existing element's identifier from its Id attribute. The constructor records which constructors
 * of the wrapper and identifier types the base class holds.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
    using System;
    using System.Reflection;
    using System.Linq;
    using System.ComponentModel;
    using System.Xml.Linq;
    using Composite.Data;
    using Composite.Data.Types;
    using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_IUserDataProviderHelper()
        {
            // The wrapper type has exactly one public constructor, which takes an element and a
            // DataSourceId.
            _wrapperClassConstructor = typeof(Composite_Data_Types_IUserWrapper).GetConstructors(BindingFlags.Public | BindingFlags.Instance).First();
            // Picks the second public constructor in reflection order. The identifier type
            // declares a parameterless constructor and an XElement constructor.
            _idClassConstructor = typeof(Composite_Data_Types_IUserDataId).GetConstructors(BindingFlags.Public | BindingFlags.Instance).ToList()[1];
        }

        public override Type _InterfaceType { get { return typeof(IUser); } }
        public override Type _DataIdType { get { return typeof(Composite_Data_Types_IUserDataId); } }

        public override IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Data_Types_IUserDataId(xElement);
        }


        /// <summary>
        /// Has an empty body, so every data instance is accepted.
        /// </summary>
        public override void ValidateDataType(IData data)
        {
        }


        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            IUser castedData;
            try
            {
                // A value of the wrong type becomes ArgumentException with the cast failure as the
                // inner exception. A null value passes the cast and fails when Id is read on the
                // next step.
                castedData = (IUser)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IUser)), ex);
            }

            newElement = new XElement(elementName);
            // Id, IsLocked, LockoutReason and LastPasswordChangeDate are value types and are
            // always written. Each string attribute is added only when non-null.
            newElement.Add(new XAttribute("Id", castedData.Id));
            if ( castedData.Username != null) newElement.Add(new XAttribute("Username", castedData.Username));
            if ( castedData.Name != null) newElement.Add(new XAttribute("Name", castedData.Name));
            if ( castedData.Email != null) newElement.Add(new XAttribute("Email", castedData.Email));
            if ( castedData.Group != null) newElement.Add(new XAttribute("Group", castedData.Group));
            newElement.Add(new XAttribute("IsLocked", castedData.IsLocked));
            // Written even when it is 0, so a new element always carries LockoutReason and its
            // getter never hits the missing-attribute case.
            newElement.Add(new XAttribute("LockoutReason", castedData.LockoutReason));
            // EncryptedPassword and PasswordHashSalt are copied as given, and no transformation
            // happens here.
            if ( castedData.EncryptedPassword != null) newElement.Add(new XAttribute("EncryptedPassword", castedData.EncryptedPassword));
            if ( castedData.PasswordHashSalt != null) newElement.Add(new XAttribute("PasswordHashSalt", castedData.PasswordHashSalt));
            newElement.Add(new XAttribute("LastPasswordChangeDate", castedData.LastPasswordChangeDate));

            // The wrapper has no pending values, so reads come straight from newElement. Its
            // identifier is parsed back from the Id attribute written above.
            IData wrapper = new Composite_Data_Types_IUserWrapper(newElement, new DataSourceId(new Composite_Data_Types_IUserDataId(newElement), providerName, typeof(IUser)));
            return (T)wrapper;
        }
    }
}
