/*
 * Turns a media file search token into text and back. Serialize writes the token's five properties
 * as key and value pairs into the caller's StringBuilder, in a fixed order. Deserialize builds a
 * new token and fills it from a dictionary keyed by those same names. The key strings in the two
 * methods must match, or a value written under one name is never read back.
 */
namespace CompositeGenerated.PropertySerializers
{
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class Composite_Plugins_Elements_ElementProviders_MediaFileProviderElementProvider_MediaFileSearchTokenCustomSerializer : Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
    {
        public void Serialize(object propertyClass, System.Text.StringBuilder serializedValues)
        {
            Composite.Plugins.Elements.ElementProviders.MediaFileProviderElementProvider.MediaFileSearchToken instance;
            // A value of another type fails the cast with InvalidCastException, which is rethrown
            // as an ArgumentException naming the expected type, with the original as the inner
            // exception.
            try
            {
                instance = (Composite.Plugins.Elements.ElementProviders.MediaFileProviderElementProvider.MediaFileSearchToken)propertyClass;
            }
            catch (System.Exception ex)
            {
                throw new System.ArgumentException("The supplied propertyClass is not of type \'Composite.Plugins.Elements.ElementProviders.MediaFileProviderElementProvider.MediaFileSearchToken\'", ex);
            }
            // The two list properties use the array form of the pair writer and the other three
            // use the single-value form. The ", " separator goes only between pairs, so none
            // follows Keyword.
            Composite.Core.Serialization.StringConversionServices.SerializeKeyValueArrayPair<string>(serializedValues, "MimeTypes", instance.MimeTypes);
            serializedValues.Append(", ");
            Composite.Core.Serialization.StringConversionServices.SerializeKeyValueArrayPair<string>(serializedValues, "Extensions", instance.Extensions);
            serializedValues.Append(", ");
            Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<string>(serializedValues, "Folder", instance.Folder);
            serializedValues.Append(", ");
            Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<bool>(serializedValues, "HideSubfolders", instance.HideSubfolders);
            serializedValues.Append(", ");
            Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair<string>(serializedValues, "Keyword", instance.Keyword);
        }
        public object Deserialize(System.Collections.Generic.Dictionary<string, string> objectState)
        {
            Composite.Plugins.Elements.ElementProviders.MediaFileProviderElementProvider.MediaFileSearchToken result = new Composite.Plugins.Elements.ElementProviders.MediaFileProviderElementProvider.MediaFileSearchToken();
            // Each key is read with the dictionary indexer, so a state missing any of the five
            // keys throws KeyNotFoundException, and extra keys are ignored. The new token's own
            // current value is passed along with each string.
            result.MimeTypes = Composite.Core.Serialization.StringConversionServices.DeserializeValueArray<string>(objectState["MimeTypes"], result.MimeTypes);
            result.Extensions = Composite.Core.Serialization.StringConversionServices.DeserializeValueArray<string>(objectState["Extensions"], result.Extensions);
            result.Folder = Composite.Core.Serialization.StringConversionServices.DeserializeValue<string>(objectState["Folder"], result.Folder);
            result.HideSubfolders = Composite.Core.Serialization.StringConversionServices.DeserializeValue<bool>(objectState["HideSubfolders"], result.HideSubfolders);
            result.Keyword = Composite.Core.Serialization.StringConversionServices.DeserializeValue<string>(objectState["Keyword"], result.Keyword);
            return result;
        }
    }
}
