/*
 * Converts a Composite_Data_Types_IPageTemplateDataId to and from a string of key-value pairs,
 * with Id as the only key. Serialize appends that pair to the given builder. Deserialize builds an
 * id with the parameterless constructor and fills Id from the dictionary.
 */
#pragma warning disable 1591

namespace CompositeGenerated.PropertySerializers
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Data_Types_IPageTemplateDataIdCustomSerializer : Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
	{
		public void Serialize(object propertyClass, System.Text.StringBuilder serializedValues)
		{
			CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateDataId objectToSerialize;
			try
			{
				// An object of the wrong type throws InvalidCastException, which is rethrown as
				// ArgumentException naming the expected type.
				objectToSerialize = (CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateDataId)propertyClass;
			}
			catch (System.Exception ex)
			{
				throw new System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateDataId'", ex);
			}
			Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<System.Guid>(serializedValues, "Id", objectToSerialize.Id);
		}


		public object Deserialize(System.Collections.Generic.Dictionary<string, string> objectState)
		{
			CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateDataId deserializedObject = new CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IPageTemplateDataId();
			// The Dictionary indexer throws KeyNotFoundException when the state has no "Id" entry.
			deserializedObject.Id = Composite.Core.Serialization.StringConversionServices.DeserializeValue<System.Guid>(objectState["Id"], deserializedObject.Id);
			return deserializedObject;
		}



	}
}
#pragma warning restore 1591
