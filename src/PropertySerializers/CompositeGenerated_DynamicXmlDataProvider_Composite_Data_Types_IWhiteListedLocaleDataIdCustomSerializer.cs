/*
 * Converts a locale key to text and back: Serialize writes one CultureName key/value pair into the
 * caller's StringBuilder, and Deserialize builds a fresh key from a dictionary holding that pair,
 * so both methods must use the same key name.
 */
#pragma warning disable 1591

namespace CompositeGenerated.PropertySerializers
{
	/// <summary>
	/// The page template key serializer's scheme, for locale keys, using the single key "CultureName".
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class CompositeGenerated_DynamicXmlDataProvider_Composite_Data_Types_IWhiteListedLocaleDataIdCustomSerializer : Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
	{
		public void Serialize(object propertyClass, System.Text.StringBuilder serializedValues)
		{
			CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleDataId objectToSerialize;
			try
			{
				// Casting null succeeds, so a null propertyClass gets past the catch and fails
				// later with a NullReferenceException when CultureName is read; only a wrong type
				// becomes the ArgumentException.
				objectToSerialize = (CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleDataId)propertyClass;
			}
			catch (System.Exception ex)
			{
				throw new System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleDataId'", ex);
			}
			Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<System.String>(serializedValues, "CultureName", objectToSerialize.CultureName);
		}


		public object Deserialize(System.Collections.Generic.Dictionary<string, string> objectState)
		{
			CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleDataId deserializedObject = new CompositeGenerated.DynamicXmlDataProvider.Composite_Data_Types_IWhiteListedLocaleDataId();
			// The indexer throws if "CultureName" is missing; the fallback passed is the new
			// object's null value.
			deserializedObject.CultureName = Composite.Core.Serialization.StringConversionServices.DeserializeValue<System.String>(objectState["CultureName"], deserializedObject.CultureName);
			// The result is typed as object, so callers cast it back to the locale key type.
			return deserializedObject;
		}



	}
}
#pragma warning restore 1591
