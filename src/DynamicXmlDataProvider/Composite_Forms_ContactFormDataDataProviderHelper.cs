/*
 * Turns a contact-form data object into a new XML element for the XML data store, and supplies the
 * interface type, ID type and ID parsing for that type. CreateNewElement casts the incoming data
 * and writes each property as an attribute. It then wraps the element in
 * Composite_Forms_ContactFormDataWrapper, with a DataSourceId whose key is read back from the
 * element's own Id attribute. CreateDataId parses that same Id attribute, so an element built here
 * and the same element read back from disk produce equal keys.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Linq;

using Composite.Data;
using Composite.Data.ProcessControlled;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;


namespace CompositeGenerated.DynamicXmlDataProvider
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Forms_ContactFormDataDataProviderHelper : DataProviderHelperBase
	{
        public Composite_Forms_ContactFormDataDataProviderHelper()
		{
			// Fills constructor fields inherited from DataProviderHelperBase. Each index picks a
			// constructor by its position in the array GetConstructors returns, so adding
			// constructors to either type can change which one is stored.
			_wrapperClassConstructor = typeof(Composite_Forms_ContactFormDataWrapper).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[0];
			_idClassConstructor = typeof(Composite_Forms_ContactFormDataDataId).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[1];
		}

        public override Type _InterfaceType
		{
             get { return typeof(Composite.Forms.ContactFormData); }
		}

        public override Type _DataIdType
		{
            get { return typeof(Composite_Forms_ContactFormDataDataId); }
		}

        /// <summary>
        /// Delegates to the ID class, which throws InvalidOperationException when the element has
        /// no Id attribute.
        /// </summary>
        public override IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Forms_ContactFormDataDataId(xElement);
        }

        public override void ValidateDataType(IData data)
        {
        }

        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            Composite.Forms.ContactFormData interfaceData;

            try
            {
                // An incompatible type makes this cast throw InvalidCastException, which is
                // rethrown as an ArgumentException naming both types. A null data passes the cast
                // unchanged.
                interfaceData = (Composite.Forms.ContactFormData)data;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Forms.ContactFormData)), ex);
            }
            newElement = new XElement(elementName);

            
            // A null string gets no attribute at all. The wrapper's getters return null for a
            // missing attribute, so null survives the round trip, while an empty string is stored
            // as an empty attribute.
            if ((interfaceData.Name!=null))
            {
                newElement.Add(new XAttribute("Name", (System.String)interfaceData.Name));
            }
            
            
            if ((interfaceData.Email!=null))
            {
                newElement.Add(new XAttribute("Email", (System.String)interfaceData.Email));
            }
            
            
            if ((interfaceData.Company!=null))
            {
                newElement.Add(new XAttribute("Company", (System.String)interfaceData.Company));
            }
            
            
            if ((interfaceData.Website!=null))
            {
                newElement.Add(new XAttribute("Website", (System.String)interfaceData.Website));
            }
            
            
            if ((interfaceData.Address!=null))
            {
                newElement.Add(new XAttribute("Address", (System.String)interfaceData.Address));
            }
            
            
            if ((interfaceData.PhoneNumber!=null))
            {
                newElement.Add(new XAttribute("PhoneNumber", (System.String)interfaceData.PhoneNumber));
            }
            
            
            if ((interfaceData.Subject!=null))
            {
                newElement.Add(new XAttribute("Subject", (System.String)interfaceData.Subject));
            }
            
            
            if ((interfaceData.Message!=null))
            {
                newElement.Add(new XAttribute("Message", (System.String)interfaceData.Message));
            }
            
            
            
            // Date is a value type, so it is always written, and XAttribute stores it in XML
            // date-time text form.
            newElement.Add(new XAttribute("Date", (System.DateTime)interfaceData.Date));
            
            
            if ((interfaceData.IP!=null))
            {
                newElement.Add(new XAttribute("IP", (System.String)interfaceData.IP));
            }
            
            
            
            
            // Id and PageId are read through IPageData, so the data must implement it. Otherwise
            // this cast throws InvalidCastException, which the try block above does not wrap.
            newElement.Add(new XAttribute("Id", (System.Guid)((IPageData)interfaceData).Id));
            
            
            
            newElement.Add(new XAttribute("PageId", (System.Guid)((IPageData)interfaceData).PageId));
            
            
            // This must run after the Id attribute is added, because the ID constructor reads Id
            // from newElement and throws if it is absent.
            IData rowData = new Composite_Forms_ContactFormDataWrapper(newElement, new DataSourceId(new Composite_Forms_ContactFormDataDataId(newElement), providerName, typeof(Composite.Forms.ContactFormData)));
			return (T)rowData;
        }
    }
}
