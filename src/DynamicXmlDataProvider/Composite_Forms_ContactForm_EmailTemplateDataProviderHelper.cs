/*
 * Builds new XML elements for email-template data and supplies the interface type, ID type and ID
 * parsing for it. CreateNewElement checks the data's type and writes Id plus each non-null string
 * as attributes. It returns a Composite_Forms_ContactForm_EmailTemplateWrapper over the new
 * element, paired with a DataSourceId keyed by that element's Id, so the returned object reads its
 * values from the element just built.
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
	public sealed class Composite_Forms_ContactForm_EmailTemplateDataProviderHelper : DataProviderHelperBase
	{
        public Composite_Forms_ContactForm_EmailTemplateDataProviderHelper()
		{
			_wrapperClassConstructor = typeof(Composite_Forms_ContactForm_EmailTemplateWrapper).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[0];
			// Fills constructor fields inherited from DataProviderHelperBase, choosing each
			// constructor by its position in GetConstructors' result.
			_idClassConstructor = typeof(Composite_Forms_ContactForm_EmailTemplateDataId).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[1];
		}

        public override Type _InterfaceType
		{
             get { return typeof(Composite.Forms.ContactForm.EmailTemplate); }
		}

        public override Type _DataIdType
		{
            get { return typeof(Composite_Forms_ContactForm_EmailTemplateDataId); }
		}

        public override IDataId CreateDataId(XElement xElement)
        {
            return new Composite_Forms_ContactForm_EmailTemplateDataId(xElement);
        }

        public override void ValidateDataType(IData data)
        {
        }

        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            Composite.Forms.ContactForm.EmailTemplate interfaceData;

            try
            {
                // A wrong type becomes an ArgumentException naming both types, with the cast
                // failure kept as the inner exception.
                interfaceData = (Composite.Forms.ContactForm.EmailTemplate)data;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Forms.ContactForm.EmailTemplate)), ex);
            }
            newElement = new XElement(elementName);

            
            // Id is always written, and written before anything else, because the DataId built at
            // the end reads it back from newElement and throws without it.
            newElement.Add(new XAttribute("Id", (System.Guid)interfaceData.Id));
            
            
            // A null Title, Subject or Template leaves that attribute out, and the wrapper reads a
            // missing attribute back as null.
            if ((interfaceData.Title!=null))
            {
                newElement.Add(new XAttribute("Title", (System.String)interfaceData.Title));
            }
            
            
            if ((interfaceData.Subject!=null))
            {
                newElement.Add(new XAttribute("Subject", (System.String)interfaceData.Subject));
            }
            
            
            if ((interfaceData.Template!=null))
            {
                newElement.Add(new XAttribute("Template", (System.String)interfaceData.Template));
            }
            

            IData rowData = new Composite_Forms_ContactForm_EmailTemplateWrapper(newElement, new DataSourceId(new Composite_Forms_ContactForm_EmailTemplateDataId(newElement), providerName, typeof(Composite.Forms.ContactForm.EmailTemplate)));
			return (T)rowData;
        }
    }
}
