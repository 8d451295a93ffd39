/*
 * Creates new XML elements for top-link data and reports the interface and ID types for it.
 * CreateNewElement casts the data, writes Page, Position, SourceCultureName, Id and PageId as
 * attributes, and returns a Layout_Navigation_TopLinkWrapper over the element with a DataSourceId
 * built from the element's Id. CreateDataId turns an existing element into the same kind of key.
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
	public sealed class Layout_Navigation_TopLinkDataProviderHelper : DataProviderHelperBase
	{
        public Layout_Navigation_TopLinkDataProviderHelper()
		{
			_wrapperClassConstructor = typeof(Layout_Navigation_TopLinkWrapper).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[0];
			// Fills constructor fields inherited from DataProviderHelperBase; each index selects
			// by position in the array GetConstructors returns.
			_idClassConstructor = typeof(Layout_Navigation_TopLinkDataId).GetConstructors(BindingFlags.Instance | BindingFlags.Public)[1];
		}

        public override Type _InterfaceType
		{
             get { return typeof(Layout.Navigation.TopLink); }
		}

        public override Type _DataIdType
		{
            get { return typeof(Layout_Navigation_TopLinkDataId); }
		}

        public override IDataId CreateDataId(XElement xElement)
        {
            return new Layout_Navigation_TopLinkDataId(xElement);
        }

        public override void ValidateDataType(IData data)
        {
        }

        public override T CreateNewElement<T>(IData data, out XElement newElement, string elementName, string providerName)
        {
            Layout.Navigation.TopLink interfaceData;

            try
            {
                // Only this cast is wrapped into ArgumentException; the interface casts further
                // down throw InvalidCastException unchanged.
                interfaceData = (Layout.Navigation.TopLink)data;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Layout.Navigation.TopLink)), ex);
            }
            newElement = new XElement(elementName);

            
            // Page and Position are value types, so they are always written; Position is stored as
            // decimal text, for example 3 becomes "3".
            newElement.Add(new XAttribute("Page", (System.Guid)interfaceData.Page));
            
            
            
            newElement.Add(new XAttribute("Position", (System.Int32)interfaceData.Position));
            
            
            
            // The culture name comes through ILocalizedControlled and is left out when null, which
            // the wrapper reads back as null.
            if ((((ILocalizedControlled)interfaceData).SourceCultureName!=null))
            {
                newElement.Add(new XAttribute("SourceCultureName", (System.String)((ILocalizedControlled)interfaceData).SourceCultureName));
            }
                        
            
            
            
            
            newElement.Add(new XAttribute("Id", (System.Guid)((IPageData)interfaceData).Id));
            
            
            
            newElement.Add(new XAttribute("PageId", (System.Guid)((IPageData)interfaceData).PageId));
            
            
            // Id is already on newElement, so the ID constructor can read it here without
            // throwing.
            IData rowData = new Layout_Navigation_TopLinkWrapper(newElement, new DataSourceId(new Layout_Navigation_TopLinkDataId(newElement), providerName, typeof(Layout.Navigation.TopLink)));
			return (T)rowData;
        }
    }
}
