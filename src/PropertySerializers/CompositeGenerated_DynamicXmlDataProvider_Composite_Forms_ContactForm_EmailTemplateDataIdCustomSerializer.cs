/*
 * Converts a contact form email template id to and from the key/value text form used by
 * Composite's serialization. Serialize writes the id's Guid under the key "Id", and Deserialize
 * builds a fresh id and reads the Guid back from that same key.
 */
namespace CompositeGenerated.PropertySerializers
{
	using System;
	using System.Collections.Generic;
	using System.Xml.XPath;
	using System.Text;
	
	using Composite;
	using Composite.Core;
	using Composite.Core.Logging;
	using Composite.Core.Types;
	using Composite.Core.Serialization;
	using Composite.Core.Extensions;
	using Composite.Data;
	using Composite.Data.ProcessControlled;
	using Composite.Data.ProcessControlled.ProcessControllers.GenericPublishProcessController;
	using Composite.Data.Types;
	using Composite.Plugins.Elements.ElementProviders.VirtualElementProvider;
	using Composite.Plugins.Data.DataProviders.XmlDataProvider;
	using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
	using CompositeGenerated.DynamicXmlDataProvider;
	using Composite.Core.Serialization.CodeGeneration.Foundation;
	using Composite.Core.Serialization.CodeGeneration;
	using Composite.Data.Plugins.DataProvider.Streams;

	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Forms_ContactForm_EmailTemplateDataIdCustomSerializer : ISerializer
	{
		/// <summary>
		/// A propertyClass of another type makes the cast fail, and that failure is rethrown as an
		/// ArgumentException.
		/// </summary>
		public void Serialize(object propertyClass, StringBuilder serializedValues)
		{
			Composite_Forms_ContactForm_EmailTemplateDataId castedPropertyClass;
			try
			{
				castedPropertyClass = (Composite_Forms_ContactForm_EmailTemplateDataId)propertyClass;
			}
			catch(Exception ex)
			{
				throw new ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Forms_ContactForm_EmailTemplateDataId'", ex);
			}
			StringConversionServices.SerializeKeyValuePair(serializedValues, "Id", castedPropertyClass.Id);
		}
		/// <summary>
		/// Creates the id through its parameterless constructor and then sets Id. A state
		/// dictionary without an "Id" key throws KeyNotFoundException from the indexer, and the
		/// converted value is cast back to Guid.
		/// </summary>
		public object Deserialize(Dictionary<string, string> objectState)
		{
			Composite_Forms_ContactForm_EmailTemplateDataId typedPropertyClass = new Composite_Forms_ContactForm_EmailTemplateDataId();
			typedPropertyClass.Id = (System.Guid)StringConversionServices.DeserializeValue(objectState["Id"], typedPropertyClass.Id);
			return typedPropertyClass;
		}
	}
}
