/*
 * Identifies one stored unpublish-schedule record by its single Id Guid, read from a data-store
 * XML element or set through the property; equality and hashing use only that Guid.
 */
namespace CompositeGenerated.DynamicXmlDataProvider
{
	using System;
	using System.Xml.Linq;
	using Composite.Data;
	using Composite.Data.Types;
	using ComponentModel = System.ComponentModel;
	
	/// <summary>
	/// DataId class for generated type <see cref="Composite.Data.Types.IUnpublishSchedule"/>
	/// </summary>
	[ComponentModel.EditorBrowsable(ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUnpublishScheduleDataId : IDataId
	{
		/// <summary>
		/// Holds the hash after the first GetHashCode call so later calls skip recomputing it.
		/// </summary>
		private int? _hashcode;
		private Guid _propertyId;
		static private XName _IdXName = "Id";
		
		/// <exclude />
		public Composite_Data_Types_IUnpublishScheduleDataId()
		{
		}
		
		/// <exclude />
		public Composite_Data_Types_IUnpublishScheduleDataId(XElement element)
		{
			{
				// A missing Id attribute stops construction with an InvalidOperationException; a
				// value that is not a Guid fails in the cast.
				XAttribute attribute = element.Attribute(_IdXName);
				if (attribute == null)
				{
					throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
				}
				_propertyId = (Guid)attribute;
			}
		}
		
		
		/// <exclude />
		public Guid Id
		{
			get
			{
				return _propertyId;
			}
			set
			{
				_propertyId = value;
			}
		}
		
		/// <exclude />
		public override bool Equals(object obj)
		{
			// Null or other types fail the 'is' test, so only another id of this class with the
			// same Guid counts as equal.
			return obj is Composite_Data_Types_IUnpublishScheduleDataId && this._propertyId.Equals(((Composite_Data_Types_IUnpublishScheduleDataId)obj)._propertyId);
		}
		
		/// <exclude />
		public override int GetHashCode()
		{
			if(this._hashcode.HasValue == false)
			{
				// The hash is exactly the Guid's own hash, so equal ids hash alike.
				this._hashcode = this._propertyId.GetHashCode();
			}
			return this._hashcode.Value;
		}
	}
}
