/*
 * Converts a Product data id to and from text key-value form. Serialize appends the single Id pair
 * to the given builder, and Deserialize rebuilds an id from a dictionary that holds that Id entry.
 * The key name "Id" must be the same in both directions.
 */
#pragma warning disable 1591

namespace CompositeGenerated.PropertySerializers
{
	/// <exclude />
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class CompositeGenerated_DynamicXmlDataProvider_Domain_Entities_C1_ProductDataIdCustomSerializer : Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
	{
		/// <exclude />
  		public void Serialize(object propertyClass, System.Text.StringBuilder serializedValues)
		{
			CompositeGenerated.DynamicXmlDataProvider.Domain_Entities_C1_ProductDataId dataId;
			try
			{
				// Any object that is not this id type fails the cast and surfaces as an
				// ArgumentException that wraps the cast error.
				dataId = (CompositeGenerated.DynamicXmlDataProvider.Domain_Entities_C1_ProductDataId)propertyClass;
			}
			catch(System.Exception ex)
			{
				throw new System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Domain_Entities_C1_ProductDataId'", ex);
			}

			// Only the Guid is written. The cached hash code is not part of the state, and a
			// deserialized instance computes it afresh on first use.
			Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair(serializedValues, "Id", dataId.Id);
		}

		/// <exclude />
		public object Deserialize(System.Collections.Generic.Dictionary<string, string> objectState)
		{
			CompositeGenerated.DynamicXmlDataProvider.Domain_Entities_C1_ProductDataId dataId = new CompositeGenerated.DynamicXmlDataProvider.Domain_Entities_C1_ProductDataId();
            // Indexing the dictionary throws KeyNotFoundException when "Id" is absent, and the
            // empty Guid already in dataId is passed as the second argument.
            dataId.Id = Composite.Core.Serialization.StringConversionServices.DeserializeValue<System.Guid>(objectState["Id"], dataId.Id);

			return dataId;
		}
	}
}
#pragma warning restore 1591
