/*
 * Gives the XML provider the type facts and factory steps for user permission definition records.
 * It names the interface and key type, reads a key from an element, and turns an in-memory record
 * into a new element wrapped as a live record. CreateNewElement always writes Id, and writes
 * Username and SerializedEntityToken only when they are non-null. It then returns a wrapper bound
 * to that element, with a key read back from the same element.
 */
using System;
using System.Xml.Linq;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;


namespace CompositeGenerated.DynamicXmlDataProvider
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserPermissionDefinitionDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_IUserPermissionDefinitionDataProviderHelper() : base()
        {
            // Looks up both constructors once per helper and keeps them in fields inherited from
            // the base class. Each one is picked by its position in the reflected list of public
            // instance constructors.
            _wrapperClassConstructor = typeof(Composite_Data_Types_IUserPermissionDefinitionWrapper).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[0];
            _idClassConstructor = typeof (Composite_Data_Types_IUserPermissionDefinitionDataId).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[1];
        }


        
        public override Type _InterfaceType
        {
            get { return typeof(Composite.Data.Types.IUserPermissionDefinition); } 
        }



        public override Type _DataIdType
        {
            get { return typeof(Composite_Data_Types_IUserPermissionDefinitionDataId); } 
        }



        /// <summary>
        /// Reads the key straight from the element, so an element without an Id attribute throws
        /// here.
        /// </summary>
        public override Composite.Data.IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Data_Types_IUserPermissionDefinitionDataId(xElement);
        }



        /// <summary>
        /// Performs no checks, so every record of this type is accepted.
        /// </summary>
        public override void ValidateDataType(Composite.Data.IData data){}



        public override T CreateNewElement<T>(Composite.Data.IData data, out XElement newElement, string elementName, string providerName)
        {
            Composite.Data.Types.IUserPermissionDefinition castedData;
            // A record that does not implement the interface fails the cast. That failure is
            // rethrown as ArgumentException naming both types, with the cast failure kept as the
            // inner exception.
            try
            {
                castedData = (Composite.Data.Types.IUserPermissionDefinition)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IUserPermissionDefinition)), ex);
            }

            newElement = new XElement(elementName);
            newElement.Add(new XAttribute("Id", castedData.Id));
            // Null strings are left out instead of being written as empty attributes, so reading
            // them back through the wrapper yields null again.
            if (castedData.Username != null) newElement.Add(new XAttribute("Username", castedData.Username));
            if (castedData.SerializedEntityToken != null) newElement.Add(new XAttribute("SerializedEntityToken", castedData.SerializedEntityToken));


            // The key is read from the new element, so it carries the same Id that was just
            // written. The final cast throws unless T is a type the wrapper can be cast to.
            Composite.Data.IData resultData = new Composite_Data_Types_IUserPermissionDefinitionWrapper(newElement, new Composite.Data.DataSourceId(new Composite_Data_Types_IUserPermissionDefinitionDataId(newElement), providerName, typeof(Composite.Data.Types.IUserPermissionDefinition)));
            return (T)resultData;
        }
    }
}
