/*
 * Maps content-container records to and from XML elements. The id class reads the Guid from an
 * element's Id attribute. The container wrapper reads attributes from its element when a property
 * is read, and keeps assigned values aside until CommitData writes them into an element. The
 * helper builds a new element from any ICompositionContainer and returns it wrapped.
 */
using System;
using Composite.Core.Types;
using Composite.Core.Xml;
using Composite.Data;
using Composite.Data.ProcessControlled;
using Composite.Data.Types;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace CompositeGenerated.DynamicXmlDataProvider
{
	/// <summary>This class is for internal use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_ICompositionContainerDataId : IDataId
	{
		/// <summary>
		/// Attribute name shared by every instance; the element constructor looks the key up under
		/// it.
		/// </summary>
		static private System.Xml.Linq.XName _IdXName = "Id";
		
		/// <summary>
		/// The whole key of a container record; Equals and GetHashCode compare only this Guid.
		/// </summary>
		private System.Guid _propertyId;
		
		/// <summary>
		/// Builds an id with an empty Guid, to be filled in through the Id setter.
		/// </summary>
		public Composite_Data_Types_ICompositionContainerDataId() {}
		
		/// <summary>
		/// Builds the key straight from a stored element, so the element must already carry its Id
		/// attribute.
		/// </summary>
		public Composite_Data_Types_ICompositionContainerDataId(System.Xml.Linq.XElement element)
		{
			System.Xml.Linq.XAttribute idXAttribute = element.Attribute(_IdXName);
			// A missing attribute is reported as InvalidOperationException rather than giving an
			// empty Guid.
			if(idXAttribute == null) throw new System.InvalidOperationException("Missing \'Id\' attribute in a data store file.");
			// The explicit XAttribute-to-Guid conversion parses the attribute text and throws
			// FormatException if it is not a valid Guid.
			this._propertyId = (System.Guid)idXAttribute;
		}
		
		
		/// <summary>
		/// Settable, so an id can be built empty and given its key afterwards.
		/// </summary>
		public System.Guid Id
		{
			get
			{
				return this._propertyId;
			}
			set
			{
				this._propertyId = value;
			}
		}
		
		
		
		
		
		/// <summary>
		/// Two ids are equal exactly when their Guids are equal; nothing else is stored, so nothing
		/// else is compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is Composite_Data_Types_ICompositionContainerDataId && _propertyId.Equals(((Composite_Data_Types_ICompositionContainerDataId)obj)._propertyId);
		}
		
		
		/// <summary>
		/// Computes the hash from the Guid on the first call and returns the stored value on every
		/// later call.
		/// </summary>
		public override int GetHashCode()
		{
			if(!_hashcode.HasValue)
			{
				_hashcode = _propertyId.GetHashCode();
			}
			return _hashcode.Value;
		}
		/// <summary>
		/// Stays null until GetHashCode first runs, which marks the hash as not yet computed.
		/// </summary>
		private int? _hashcode;
		
		
	}
	
	/// <summary>This class is for internal use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_ICompositionContainerWrapper : Composite.Data.Types.ICompositionContainer, IData, IXElementWrapper
	{
		private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
		/// <summary>
		/// Attribute names looked up by the Id and Label getters while no value has been assigned.
		/// </summary>
		static private System.Xml.Linq.XName _idXName = "Id";
		static private System.Xml.Linq.XName _labelXName = "Label";
		
		/// <summary>
		/// The stored element that reads come from; CommitData replaces it with the element it is
		/// given.
		/// </summary>
		System.Xml.Linq.XElement _element;
		/// <summary>
		/// Fixed at construction and returned as is; nothing in this class changes it.
		/// </summary>
		Composite.Data.DataSourceId _dataSourceId;
		/// <summary>
		/// A null reference means Id was never assigned; an instance means it was assigned, and its
		/// Value then wins over the attribute.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		/// <summary>
		/// Same rule as for Id, except that the assigned Value may itself be null, which CommitData
		/// treats as removing Label.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.String> _labelNullable;
		
		/// <summary>
		/// Keeps the element and source id without reading any attribute, so a missing Id only
		/// shows when Id is first read.
		/// </summary>
		public Composite_Data_Types_ICompositionContainerWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
		{
			this._element = element;
			this._dataSourceId = dataSourceId;
		}
		
		/// <summary>
		/// Writes assigned values into the given element, which from then on becomes this wrapper's
		/// element. Properties never assigned are left as they are in that element. Each value is
		/// added as a new attribute or written into the existing one, so the element keeps a single
		/// attribute per name.
		/// </summary>
		public void CommitData(System.Xml.Linq.XElement wrappedElement)
		{
			this._element = wrappedElement;
			System.Xml.Linq.XAttribute idXAttribute = this._element.Attribute("Id");
			// Only an assigned Id is written; with no assignment any existing attribute stays
			// untouched.
			if(this._idNullable != null)
			{
				// Example: an element with no Id attribute gets Id="<the assigned Guid>" added;
				// one that has it gets its value replaced.
				if(idXAttribute == null)
				{
					idXAttribute = new System.Xml.Linq.XAttribute("Id", this._idNullable.Value);
					this._element.Add(idXAttribute);
				}
				else
				{
					idXAttribute.SetValue(this._idNullable.Value);
				}
			}
			System.Xml.Linq.XAttribute labelXAttribute = this._element.Attribute("Label");
			// Label handling has three outcomes: not assigned leaves the attribute, assigned text
			// adds or overwrites it, assigned null removes it.
			if(this._labelNullable != null)
			{
				// Example: after Label = "Main" an element gains or updates Label="Main"; after
				// Label = null the branch below runs.
				if(this._labelNullable.Value != null)
				{
					if(labelXAttribute == null)
					{
						labelXAttribute = new System.Xml.Linq.XAttribute("Label", this._labelNullable.Value);
						this._element.Add(labelXAttribute);
					}
					else
					{
						labelXAttribute.SetValue(this._labelNullable.Value);
					}
				}
				else
				{
					// A null Label is stored as no attribute at all, which matches the getter
					// returning null when the attribute is absent.
					if(labelXAttribute != null)
					{
						labelXAttribute.Remove();
					}
				}
			}
		}
		
		/// <summary>
		/// Read-only; identifies where this record came from and is never changed by CommitData.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				return this._dataSourceId;
			}
		}
		
		/// <summary>
		/// Once assigned, the Id is answered from memory even before CommitData has written it to
		/// the element.
		/// </summary>
		public System.Guid Id
		{
			get
			{
				if(this._idNullable != null) return this._idNullable.Value;
				System.Xml.Linq.XAttribute idXAttribute = this._element.Attribute(_idXName);
				// Id is required: unlike Label, a missing attribute is an error rather than a
				// default.
				if(idXAttribute == null) throw new System.InvalidOperationException("The element attribute \'Id\' is missing from the xml file");
				// Parses the attribute text as a Guid on every read; the parsed value is not kept.
				return (System.Guid)idXAttribute;
			}
			set
			{
				if(this._idNullable == null)this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._idNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Label is optional; both a missing attribute and an assigned null read as null.
		/// </summary>
		public System.String Label
		{
			get
			{
				// An assignment to null still wins here, because the overlay object exists even
				// though its Value is null.
				if(this._labelNullable != null) return this._labelNullable.Value;
				System.Xml.Linq.XAttribute labelXAttribute = this._element.Attribute(_labelXName);
				if(labelXAttribute == null) return null;
				return (System.String)labelXAttribute;
			}
			// Only records the value; the element is unchanged until CommitData runs.
			set
			{
				if(this._labelNullable == null)this._labelNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._labelNullable.Value = value;
			}
		}
		
		
		
	}
	
	/// <summary>This class is for internal use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_ICompositionContainerDataProviderHelper : DataProviderHelperBase
	{
		/// <summary>
		/// Keeps, in fields of the base class, the wrapper constructor and the id constructor found
		/// by reflection on the two classes above.
		/// </summary>
		public Composite_Data_Types_ICompositionContainerDataProviderHelper()
		{
			// The wrapper declares a single public constructor, the one taking an element and a
			// DataSourceId.
			this._wrapperClassConstructor = typeof(Composite_Data_Types_ICompositionContainerWrapper).GetConstructors(System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)[0];
			// Picks the second public instance constructor of the id class from the array
			// reflection returns.
			this._idClassConstructor = typeof(Composite_Data_Types_ICompositionContainerDataId).GetConstructors(System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)[1];
		}
		
		/// <summary>
		/// The record interface this helper serves.
		/// </summary>
		public override System.Type _InterfaceType
		{
			get
			{
				return typeof(Composite.Data.Types.ICompositionContainer);
			}
		}
		
		/// <summary>
		/// The key class used for these records.
		/// </summary>
		public override System.Type _DataIdType
		{
			get
			{
				return typeof(Composite_Data_Types_ICompositionContainerDataId);
			}
		}
		
		/// <summary>
		/// Reads the key from a stored element, so it throws InvalidOperationException when the Id
		/// attribute is missing.
		/// </summary>
		public override Composite.Data.IDataId CreateDataId(System.Xml.Linq.XElement xElement)
		{
			return new Composite_Data_Types_ICompositionContainerDataId(xElement);
		}
		
		public override void ValidateDataType(Composite.Data.IData data)
		{
		}
		
		/// <summary>
		/// Turns any ICompositionContainer into a fresh element named elementName and returns a
		/// wrapper over that element. The element always gets an Id attribute and gets Label only
		/// when Label is not null, which is the same layout the wrapper's CommitData keeps.
		/// </summary>
		public override T CreateNewElement<T>(Composite.Data.IData data, out System.Xml.Linq.XElement newElement, string elementName, string providerName)
		{
			Composite.Data.Types.ICompositionContainer castedData;
			// A data object of another type surfaces as ArgumentException naming both types, with
			// the cast failure kept as the inner exception.
			try
			{
				castedData = (Composite.Data.Types.ICompositionContainer)data;
			}
			catch(System.Exception e)
			{
				throw new System.ArgumentException(string.Format("The type ({0}) of the given data parameter does not match the type {1}", data.GetType(), typeof(Composite.Data.Types.ICompositionContainer)), e);
			}
			newElement = new System.Xml.Linq.XElement(elementName);
			// Id is added before the wrapper's id is built, because that id's constructor reads
			// this attribute and would throw without it.
			newElement.Add(new System.Xml.Linq.XAttribute("Id", castedData.Id));
			// A null Label adds no attribute; the wrapper then reads Label back as null.
			if(castedData.Label != null)
			{
				newElement.Add(new System.Xml.Linq.XAttribute("Label", castedData.Label));
			}
			// The new wrapper's DataSourceId joins a key read from the new element, the provider
			// name and the container interface type.
			Composite.Data.IData resultData = new Composite_Data_Types_ICompositionContainerWrapper(newElement, new Composite.Data.DataSourceId(new Composite_Data_Types_ICompositionContainerDataId(newElement), providerName, typeof(Composite.Data.Types.ICompositionContainer)));
			// Throws InvalidCastException if T is a type the container wrapper cannot be converted
			// to.
			return (T)resultData;
		}
	}
	
}
