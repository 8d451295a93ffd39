/*
 * Converts a Product data id to and from key-value text, storing only its Guid under the key Id.
 * Serialize casts the object and appends that pair to the given builder. Deserialize builds an id
 * with the parameterless constructor and fills Id from the dictionary.
 */
namespace CompositeGenerated.PropertySerializers
{ 
	using System.ComponentModel;
	
	/// <exclude />
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class CompositeGenerated_DynamicXmlDataProvider_Domain_Entities_C1_ProductDataIdCustomSerializer : Composite.Core.Serialization.CodeGeneration.Foundation.ISerializer
	{
		/// <exclude />
		public void Serialize(object propertyClass, System.Text.StringBuilder serializedValues)
		{
			CompositeGenerated.DynamicXmlDataProvider.Domain_Entities_C1_ProductDataId castedPropertyClass;
			// An object of another type is rethrown as ArgumentException with the cast error kept
			// inside.
			try
			{
				castedPropertyClass = (CompositeGenerated.DynamicXmlDataProvider.Domain_Entities_C1_ProductDataId)propertyClass;
			}
			catch (System.Exception ex)
			{
				throw new System.ArgumentException("The supplied propertyClass is not of type 'CompositeGenerated.DynamicXmlDataProvider.Domain_Entities_C1_ProductDataId'", ex);
			}
			
			Composite.Core.Serialization.StringConversionServices.SerializeKeyValuePair(serializedValues, "Id", castedPropertyClass.Id);
		}
		
		
		/// <exclude />
		public object Deserialize(System.Collections.Generic.Dictionary<string, string> objectState)
		{					
			CompositeGenerated.DynamicXmlDataProvider.Domain_Entities_C1_ProductDataId propertyClass = 
				new CompositeGenerated.DynamicXmlDataProvider.Domain_Entities_C1_ProductDataId();
				
			// objectState must hold the Id key that Serialize writes; a missing key throws
			// KeyNotFoundException.
			propertyClass.Id = Composite.Core.Serialization.StringConversionServices.DeserializeValue(objectState["Id"], propertyClass.Id);
				
			return propertyClass;			
		}
	}
}
