/*
 * Turns a FileSystemFileDataId into key/value text and back, using only its FullPath under the key
 * "FullPath". Serialize appends that one pair to a caller-supplied StringBuilder, which may
 * already hold other pairs. Deserialize reads the same key from a dictionary of already parsed
 * pairs and returns a new instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Composite.Core.Serialization;
using Composite.Core.Serialization.CodeGeneration.Foundation;
using Composite.Plugins.Data.DataProviders.FileSystemDataProvider.Foundation;


namespace CompositeGenerated.PropertySerializers
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Plugins_Data_DataProviders_FileSystemDataProvider_Foundation_FileSystemFileDataIdCustomSerializer : ISerializer
    {
        public void Serialize(object propertyClass, StringBuilder serializedValues)
        {
            FileSystemFileDataId fileDataId;

            // A cast to the wrong type is rethrown as an ArgumentException, with the original
            // exception kept as its inner exception.
            try
            {
                fileDataId = (FileSystemFileDataId)propertyClass;
            }
            catch (Exception ex)
            {
                throw new ArgumentException("The supplied propertyClass is not of type 'Composite.Plugins.Data.DataProviders.FileSystemDataProvider.Foundation.FileSystemFileDataId'", ex);
            }

            StringConversionServices.SerializeKeyValuePair<string>(serializedValues, "FullPath", fileDataId.FullPath);
        }



        public object Deserialize(Dictionary<string, string> objectState)
        {
            FileSystemFileDataId fileDataId = new FileSystemFileDataId();

            // The indexer throws KeyNotFoundException if the dictionary has no "FullPath" entry.
            // The new instance's current FullPath is passed as the second argument.
            fileDataId.FullPath = StringConversionServices.DeserializeValue<string>(objectState["FullPath"], fileDataId.FullPath);

            return fileDataId;
        }
    }
}
