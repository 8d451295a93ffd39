/*
 * Identifies one stored parameter record by the pair of its owner and parameter Guids, read from a
 * data-store XML element or set through the properties. Two ids are equal only when both Guids
 * match, and the hash is built from both values.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
	using System;
	using System.Xml.Linq;
	using Composite.Data;
	using Composite.Data.Types;
	using ComponentModel = System.ComponentModel;
	
	/// <summary>
	/// DataId class for generated type <see cref="Composite.Data.Types.IParameter"/>
	/// </summary>
	[ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IParameterDataId : IDataId
	{
		/// <summary>
		/// Holds the hash once GetHashCode first runs; later calls return this stored value without
		/// recomputing it.
		/// </summary>
		private int? _hashcode;
		private Guid _propertyOwnerId;
		private Guid _propertyParameterId;
		static private XName _OwnerIdXName = "OwnerId";
		static private XName _ParameterIdXName = "ParameterId";
		
		/// <exclude />
		public Composite_Data_Types_IParameterDataId()
		{
		}
		
		/// <exclude />
		public Composite_Data_Types_IParameterDataId(XElement element)
		{
			{
				// Each attribute is read in its own block so the local name can be reused; a
				// missing attribute aborts construction, and text that is not a Guid fails in the
				// explicit XAttribute conversion.
				XAttribute attribute = element.Attribute(_OwnerIdXName);
				if (attribute == null)
				{
					throw new InvalidOperationException("Missing 'OwnerId' attribute in a data store file.");
				}
				_propertyOwnerId = (Guid)attribute;
			}
			{
				XAttribute attribute = element.Attribute(_ParameterIdXName);
				if (attribute == null)
				{
					throw new InvalidOperationException("Missing 'ParameterId' attribute in a data store file.");
				}
				_propertyParameterId = (Guid)attribute;
			}
		}
		
		
		/// <exclude />
		public Guid OwnerId
		{
			get
			{
				return _propertyOwnerId;
			}
			set
			{
				_propertyOwnerId = value;
			}
		}
		/// <exclude />
		public Guid ParameterId
		{
			get
			{
				return _propertyParameterId;
			}
			set
			{
				_propertyParameterId = value;
			}
		}
		
		/// <exclude />
		public override bool Equals(object obj)
		{
			// The 'is' test returns false for null or any other type before the casts run, so
			// equality needs another id of this class with both Guids matching.
			return obj is Composite_Data_Types_IParameterDataId && this._propertyOwnerId.Equals(((Composite_Data_Types_IParameterDataId)obj)._propertyOwnerId) && this._propertyParameterId.Equals(((Composite_Data_Types_IParameterDataId)obj)._propertyParameterId);
		}
		
		/// <exclude />
		public override int GetHashCode()
		{
			if(this._hashcode.HasValue == false)
			{
				// Combines the two Guid hashes through the base helper's Xor and stores the result
				// for later calls.
				this._hashcode = Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration.DataProviderHelperBase.Xor(this._propertyOwnerId.GetHashCode(), this._propertyParameterId.GetHashCode());
			}
			return this._hashcode.Value;
		}
	}
}
