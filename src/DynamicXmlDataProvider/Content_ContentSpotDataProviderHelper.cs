/*
 * Tells the XML data provider how to handle content spot records: their interface and key types,
 * how to read a key from an element, and how to build a new element and wrapper from a data
 * object. New elements always get an Id attribute, plus Title, Content and PublicationStatus when
 * those are non-null. The key of the returned record is read back from that same element.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Reflection;
using Composite.Core.Linq;
using Composite.Data;
using Composite.Data.Foundation;
using Composite.Data.Foundation.CodeGeneration;
using Composite.Data.Foundation.Validation;
using Composite.Data.Foundation.PluginFacades;
using Composite.Data.Foundation.DataTypeDescriptors;
using Composite.Data.Plugins.DataProvider.Streamed;
using Composite.Data.ProcessControlled;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;

namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <exclude />
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Content_ContentSpotDataProviderHelper : DataProviderHelperBase
	{
		public Content_ContentSpotDataProviderHelper()
		{
			// Index 0 picks the wrapper's public instance constructor; the key class has two
			// public instance constructors, so index 1 exists.
			_wrapperClassConstructor =
				typeof(Content_ContentSpotWrapper).GetConstructors (BindingFlags.Instance |
					BindingFlags.Public)[0];
			_idClassConstructor =
				typeof(Content_ContentSpotDataId).GetConstructors (BindingFlags.Instance |
					BindingFlags.Public)[1];
		}
		
		public override System.Type _InterfaceType
		{
		    get
			{
				return typeof(Content.ContentSpot);
			}
		}
		
		
		public override System.Type _DataIdType
		{
		    get
			{
			    return typeof(Content_ContentSpotDataId);
			}
		}
		
		
		public override Composite.Data.IDataId CreateDataId (System.Xml.Linq.XElement xElement)
		{
			return new Content_ContentSpotDataId (xElement);
		}
		
		
		public override void ValidateDataType(Composite.Data.IData data)
		{
		}
		
		
		public override T CreateNewElement<T>(
		        Composite.Data.IData data, out System.Xml.Linq.XElement newElement, string elementName, string providerName)
		{
		    Content.ContentSpot castedData;
			try
			{
				// A failed cast becomes ArgumentException carrying both type names, with the cast
				// error as the inner exception.
				castedData = (Content.ContentSpot)data;
			}
			catch(Exception ex)
			{
				throw new System.ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Content.ContentSpot)), ex);
			}
			newElement = new XElement(elementName);
			newElement.Add(new XAttribute("Id", castedData.Id));
			if (castedData.Title != null)
			{
				newElement.Add(new XAttribute("Title", castedData.Title));
			}
			if (castedData.Content != null)
			{
				newElement.Add(new XAttribute("Content", castedData.Content));
			}
			// PublicationStatus is reached through IPublishControlled, so the object must also
			// implement that interface, or this cast throws.
			if (((IPublishControlled)castedData).PublicationStatus != null)
			{
				newElement.Add(new XAttribute("PublicationStatus", ((IPublishControlled)castedData).PublicationStatus));
			}
			// Id is already on the element, so the key constructor succeeds here. The caller gets
			// the element through the out parameter and a wrapper that reads from it.
			Composite.Data.IData resultData = new Content_ContentSpotWrapper(newElement, new Composite.Data.DataSourceId(new Content_ContentSpotDataId(newElement), providerName, typeof(Content.ContentSpot)));
			return (T)resultData;
		}
	}
}
