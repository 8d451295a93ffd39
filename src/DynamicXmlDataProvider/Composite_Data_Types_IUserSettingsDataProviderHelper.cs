/*
 * Gives the XML provider the type facts and factory steps for per-user settings records, which are
 * keyed by Username instead of a Guid. It names the interface and key type, reads keys from
 * elements, and turns an in-memory settings record into a new element. CreateNewElement writes
 * each of its five text properties only when that property is non-null. It then wraps the element
 * with a key read back from its Username attribute.
 */
using System;
using System.Xml.Linq;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;


namespace CompositeGenerated.DynamicXmlDataProvider
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserSettingsDataProviderHelper : DataProviderHelperBase
    {
        public Composite_Data_Types_IUserSettingsDataProviderHelper() : base()
        {
            // Resolves both constructors once per helper and keeps them in fields inherited from
            // the base class. Each one is picked by its index in the reflected list of public
            // instance constructors.
            _wrapperClassConstructor = typeof(Composite_Data_Types_IUserSettingsWrapper).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[0];
            _idClassConstructor = typeof (Composite_Data_Types_IUserSettingsDataId).GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)[1];
        }


        
        public override Type _InterfaceType
        {
            get { return typeof(Composite.Data.Types.IUserSettings); } 
        }



        public override Type _DataIdType
        {
            get { return typeof(Composite_Data_Types_IUserSettingsDataId); } 
        }



        /// <summary>
        /// The key is the Username attribute, so an element without it throws here.
        /// </summary>
        public override Composite.Data.IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Data_Types_IUserSettingsDataId(xElement);
        }



        /// <summary>
        /// Performs no validation, so every settings record is accepted.
        /// </summary>
        public override void ValidateDataType(Composite.Data.IData data){}



        public override T CreateNewElement<T>(Composite.Data.IData data, out XElement newElement, string elementName, string providerName)
        {
            Composite.Data.Types.IUserSettings castedData;
            // A record of another type fails the cast and is reported as ArgumentException naming
            // both types, with the cast failure as the inner exception.
            try
            {
                castedData = (Composite.Data.Types.IUserSettings)data;
            }
            catch(Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.IUserSettings)), ex);
            }

            newElement = new XElement(elementName);
            // Every attribute is optional at this step. A record with a null Username produces an
            // element with no Username attribute, and the key built below then throws
            // InvalidOperationException.
            if (castedData.Username != null) newElement.Add(new XAttribute("Username", castedData.Username));
            if (castedData.CultureName != null) newElement.Add(new XAttribute("CultureName", castedData.CultureName));
            if (castedData.C1ConsoleUiLanguage != null) newElement.Add(new XAttribute("C1ConsoleUiLanguage", castedData.C1ConsoleUiLanguage));
            if (castedData.CurrentActiveLocaleCultureName != null) newElement.Add(new XAttribute("CurrentActiveLocaleCultureName", castedData.CurrentActiveLocaleCultureName));
            if (castedData.ForeignLocaleCultureName != null) newElement.Add(new XAttribute("ForeignLocaleCultureName", castedData.ForeignLocaleCultureName));


            // The key is read from the element just built, so it carries the same Username that
            // was written. The closing cast throws unless T is compatible with the wrapper.
            Composite.Data.IData resultData = new Composite_Data_Types_IUserSettingsWrapper(newElement, new Composite.Data.DataSourceId(new Composite_Data_Types_IUserSettingsDataId(newElement), providerName, typeof(Composite.Data.Types.IUserSettings)));
            return (T)resultData;
        }
    }
}
