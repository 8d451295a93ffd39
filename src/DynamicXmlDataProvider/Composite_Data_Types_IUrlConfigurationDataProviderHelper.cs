/*
 * Creates URL configuration records and their identifiers. CreateNewElement copies an
 * IUrlConfiguration's Id and PageUrlSuffix into a new element, then returns a wrapper over it
 * together with the element. CreateDataId reads the identifier back from an existing element's Id
 * attribute.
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
    public sealed class Composite_Data_Types_IUrlConfigurationDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_IUrlConfigurationDataProviderHelper()
        {
            // Stores the wrapper's only public constructor, which takes an element and a
            // DataSourceId.
            _wrapperClassConstructor = typeof(Composite_Data_Types_IUrlConfigurationWrapper).GetConstructors(BindingFlags.Public | BindingFlags.Instance).First();
            // Takes the identifier's second public constructor in reflection order. The identifier
            // type declares a parameterless constructor and one that takes an XElement.
            _idClassConstructor = typeof(Composite_Data_Types_IUrlConfigurationDataId).GetConstructors(BindingFlags.Public | BindingFlags.Instance).ToList()[1];
        }

        public override Type _InterfaceType { get { return typeof(IUrlConfiguration); } }
        public override Type _DataIdType { get { return typeof(Composite_Data_Types_IUrlConfigurationDataId); } }

        public override IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Data_Types_IUrlConfigurationDataId(xElement);
        }


        /// <summary>
        /// Has no body, so no data is rejected.
        /// </summary>
        public override void ValidateDataType(IData data)
        {
        }


        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            IUrlConfiguration castedData;
            try
            {
                // A value of the wrong type is rethrown as ArgumentException wrapping the cast
                // failure. A null value gets through this cast and fails at castedData.Id.
                castedData = (IUrlConfiguration)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(IUrlConfiguration)), ex);
            }

            newElement = new XElement(elementName);
            // Id is always written. PageUrlSuffix is added only when non-null, so null yields an
            // element with just Id.
            newElement.Add(new XAttribute("Id", castedData.Id));
            if ( castedData.PageUrlSuffix != null) newElement.Add(new XAttribute("PageUrlSuffix", castedData.PageUrlSuffix));

            // The wrapper starts with no pending values and reads directly from newElement. Its
            // identifier comes from the Id attribute written above.
            IData wrapper = new Composite_Data_Types_IUrlConfigurationWrapper(newElement, new DataSourceId(new Composite_Data_Types_IUrlConfigurationDataId(newElement), providerName, typeof(IUrlConfiguration)));
            return (T)wrapper;
        }
    }
}
