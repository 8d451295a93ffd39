/*
 * Converts a search token to and from a flat text form: Serialize writes its two string properties
 * as key/value pairs, and Deserialize rebuilds a new token from a dictionary of those same keys.
 * The key names written here must match the ones read back, or deserialization fails.
 */
using Composite.Core.Serialization;
using Composite.Core.Serialization.CodeGeneration.Foundation;

namespace CompositeGenerated.PropertySerializers
{
	/// <exclude />
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Plugins_Elements_ElementProviders_AllFunctionsElementProvider_AllFunctionsElementProviderSearchTokenCustomSerializer : ISerializer
	{
		public void Serialize(object propertyClass, System.Text.StringBuilder serializedValues)
		{
			Composite.Plugins.Elements.ElementProviders.AllFunctionsElementProvider.AllFunctionsElementProviderSearchToken searchToken;
			// A wrong object type fails the cast and is rethrown as ArgumentException, keeping the
			// cast error as the inner exception.
			try {
				searchToken = (Composite.Plugins.Elements.ElementProviders.AllFunctionsElementProvider.AllFunctionsElementProviderSearchToken)propertyClass;
			} catch (System.Exception ex) {
				throw new System.ArgumentException("The supplied propertyClass is not of type 'Composite.Plugins.Elements.ElementProviders.AllFunctionsElementProvider.AllFunctionsElementProviderSearchToken'", ex);
			}
			
			StringConversionServices.SerializeKeyValuePair<string>(serializedValues, "AcceptableTypes", searchToken.AcceptableTypes);
			// The separator goes only between the two pairs, so the output has no trailing comma.
			serializedValues.Append(", ");
			StringConversionServices.SerializeKeyValuePair<string>(serializedValues, "Keyword", searchToken.Keyword);
		}
		
		public object Deserialize(System.Collections.Generic.Dictionary<string, string> objectState)
		{
			Composite.Plugins.Elements.ElementProviders.AllFunctionsElementProvider.AllFunctionsElementProviderSearchToken result = new Composite.Plugins.Elements.ElementProviders.AllFunctionsElementProvider.AllFunctionsElementProviderSearchToken();
			// The dictionary indexer throws KeyNotFoundException when a key is absent, so both
			// keys must be present.
			result.AcceptableTypes = StringConversionServices.DeserializeValue<string>(objectState["AcceptableTypes"], result.AcceptableTypes);
			result.Keyword = StringConversionServices.DeserializeValue<string>(objectState["Keyword"], result.Keyword);
			return result;
		}
	}
}
