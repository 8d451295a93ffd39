/*
 * Gives the XML provider the type facts and factory steps for permission-type records of a user
 * permission definition. It names the interface and key type, builds keys from elements, and
 * creates new elements from in-memory records. CreateNewElement always writes both Guid attributes
 * and writes PermissionTypeName only when it is non-null. It then returns a wrapper over that
 * element whose identity key is read back from it.
 */
using System;
using System.Xml.Linq;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;


namespace CompositeGenerated.DynamicXmlDataProvider
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataProviderHelper() : base()
        {
            // Looks up both constructors once per helper and keeps them in fields inherited from
            // the base class. Each one is chosen by its position in the reflected list of public
            // instance constructors.
            _wrapperClassConstructor = typeof(Composite_Data_Types_IUserPermissionDefinitionPermissionTypeWrapper).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[0];
            _idClassConstructor = typeof (Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[1];
        }


        
        public override Type _InterfaceType
        {
            get { return typeof(Composite.Data.Types.IUserPermissionDefinitionPermissionType); } 
        }



        public override Type _DataIdType
        {
            get { return typeof(Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId); } 
        }



        /// <summary>
        /// Delegates to the key's element constructor, which throws when the Id attribute is
        /// missing.
        /// </summary>
        public override Composite.Data.IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId(xElement);
        }



        /// <summary>
        /// Performs no checks, so every record of this type passes.
        /// </summary>
        public override void ValidateDataType(Composite.Data.IData data){}



        public override T CreateNewElement<T>(Composite.Data.IData data, out XElement newElement, string elementName, string providerName)
        {
            Composite.Data.Types.IUserPermissionDefinitionPermissionType castedData;
            // A record of another type fails the cast. The failure is rethrown as
            // ArgumentException carrying both type names, with the original exception as the inner
            // exception.
            try
            {
                castedData = (Composite.Data.Types.IUserPermissionDefinitionPermissionType)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IUserPermissionDefinitionPermissionType)), ex);
            }

            newElement = new XElement(elementName);
            newElement.Add(new XAttribute("Id", castedData.Id));
            // Both Guids are written unconditionally, so a record with no values assigned still
            // produces Id and UserPermissionDefinitionId attributes, holding whatever Guids it
            // returns, such as Guid.Empty.
            newElement.Add(new XAttribute("UserPermissionDefinitionId", castedData.UserPermissionDefinitionId));
            // A null name is omitted instead of being written as an empty attribute, so the
            // wrapper reads it back as null.
            if (castedData.PermissionTypeName != null) newElement.Add(new XAttribute("PermissionTypeName", castedData.PermissionTypeName));


            // The key comes from the freshly written element and so matches its Id. The closing
            // cast throws unless T is compatible with the wrapper.
            Composite.Data.IData resultData = new Composite_Data_Types_IUserPermissionDefinitionPermissionTypeWrapper(newElement, new Composite.Data.DataSourceId(new Composite_Data_Types_IUserPermissionDefinitionPermissionTypeDataId(newElement), providerName, typeof(Composite.Data.Types.IUserPermissionDefinitionPermissionType)));
            return (T)resultData;
        }
    }
}
