/*
 * Maps content-container records to and from XML elements, and gives editable in-memory overlays
 * over stored records of several other types. On the XML side, the id class reads the Guid from an
 * element's Id attribute. The container wrapper reads attributes from its element when a property
 * is read, and keeps assigned values aside until CommitData writes them into an element. The
 * helper builds a new element from any ICompositionContainer and returns it wrapped. Each
 * DataWrappers class records property assignments in ExtendedNullable fields that reads prefer.
 * CommitData copies only those assigned values onto the wrapped record, so callers set properties
 * first and commit afterwards.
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
		static private System.Xml.Linq.XName _IdXName = (System.Xml.Linq.XName)"Id";
		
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
		static private System.Xml.Linq.XName _idXName = (System.Xml.Linq.XName)"Id";
		static private System.Xml.Linq.XName _labelXName = (System.Xml.Linq.XName)"Label";
		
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
			System.Xml.Linq.XAttribute __idXAttribute = this._element.Attribute((System.Xml.Linq.XName)"Id");
			// Only an assigned Id is written; with no assignment any existing attribute stays
			// untouched.
			if(this._idNullable != null)
			{
				System.Guid _idLocal = this._idNullable.Value;
				// Example: an element with no Id attribute gets Id="<the assigned Guid>" added;
				// one that has it gets its value replaced.
				if(__idXAttribute == null)
				{
					__idXAttribute = new System.Xml.Linq.XAttribute((System.Xml.Linq.XName)"Id", this._idNullable.Value);
					this._element.Add(__idXAttribute);
				}
				else
				{
					__idXAttribute.SetValue(this._idNullable.Value);
				}
			}
			System.Xml.Linq.XAttribute __labelXAttribute = this._element.Attribute((System.Xml.Linq.XName)"Label");
			// Label handling has three outcomes: not assigned leaves the attribute, assigned text
			// adds or overwrites it, assigned null removes it.
			if(this._labelNullable != null)
			{
				System.String _labelLocal = this._labelNullable.Value;
				// Example: after Label = "Main" an element gains or updates Label="Main"; after
				// Label = null the branch below runs.
				if(this._labelNullable.Value != null)
				{
					if(__labelXAttribute == null)
					{
						__labelXAttribute = new System.Xml.Linq.XAttribute((System.Xml.Linq.XName)"Label", this._labelNullable.Value);
						this._element.Add(__labelXAttribute);
					}
					else
					{
						__labelXAttribute.SetValue(this._labelNullable.Value);
					}
				}
				else
				{
					// A null Label is stored as no attribute at all, which matches the getter
					// returning null when the attribute is absent.
					if(__labelXAttribute != null)
					{
						__labelXAttribute.Remove();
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

namespace CompositeGenerated.DataWrappers
{
	/// <summary>This class is for internal use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserSettingsWrapper : Composite.Data.Types.IUserSettings, IData, IDataWrapper
	{
		/// <summary>
		/// The record that reads fall back to and that CommitData writes into.
		/// </summary>
		private Composite.Data.Types.IUserSettings _wrappedData;
		/// <summary>
		/// For each field below, a null reference means the property was not assigned through this
		/// wrapper; an instance holds the assigned value, null included.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.String> _usernameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _culturenameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _c1consoleuilanguageNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _currentactivelocaleculturenameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _foreignlocaleculturenameNullable;
		/// <summary>
		/// Only read by DataSourceId; when it is null the wrapped record's source id is returned.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		/// <summary>
		/// Keeps the record without copying any value, so reads of unassigned properties always go
		/// to the live record.
		/// </summary>
		public Composite_Data_Types_IUserSettingsWrapper(Composite.Data.Types.IUserSettings data)
		{
			this._wrappedData = data;
		}
		
		/// <summary>
		/// Copies each assigned property onto the wrapped record and skips the rest. Example: after
		/// only CultureName = "da-DK", this runs one setter, CultureName, on the record. The
		/// overlays are not cleared, so reads still come from them and a second call writes the
		/// same values again.
		/// </summary>
		public void CommitData()
		{
			if(this._usernameNullable != null)
			{
				this._wrappedData.Username = this._usernameNullable.Value;
			}
			if(this._culturenameNullable != null)
			{
				this._wrappedData.CultureName = this._culturenameNullable.Value;
			}
			if(this._c1consoleuilanguageNullable != null)
			{
				this._wrappedData.C1ConsoleUiLanguage = this._c1consoleuilanguageNullable.Value;
			}
			if(this._currentactivelocaleculturenameNullable != null)
			{
				this._wrappedData.CurrentActiveLocaleCultureName = this._currentactivelocaleculturenameNullable.Value;
			}
			if(this._foreignlocaleculturenameNullable != null)
			{
				this._wrappedData.ForeignLocaleCultureName = this._foreignlocaleculturenameNullable.Value;
			}
		}
		
		/// <summary>
		/// Read-only here; the wrapper never changes where the record came from.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(this._datasourceidNullable != null) return this._datasourceidNullable.Value;
				return this._wrappedData.DataSourceId;
			}
		}
		
		/// <summary>
		/// Gives callers the underlying record itself, whose values change only when CommitData
		/// runs.
		/// </summary>
		public Composite.Data.IData WrappedData
		{
			get
			{
				return this._wrappedData;
			}
		}
		
		/// <summary>
		/// The getter and setter pattern here is the same for every property in these wrappers: a
		/// read returns the assigned value when one exists, else the record's value.
		/// </summary>
		public System.String Username
		{
			get
			{
				if(this._usernameNullable != null) return this._usernameNullable.Value;
				return this._wrappedData.Username;
			}
			// Assigning the value the record already has still counts as an assignment and is
			// written on commit.
			set
			{
				if(this._usernameNullable == null)this._usernameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._usernameNullable.Value = value;
			}
		}
		
		public System.String CultureName
		{
			get
			{
				if(this._culturenameNullable != null) return this._culturenameNullable.Value;
				return this._wrappedData.CultureName;
			}
			set
			{
				if(this._culturenameNullable == null)this._culturenameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._culturenameNullable.Value = value;
			}
		}
		
		public System.String C1ConsoleUiLanguage
		{
			get
			{
				if(this._c1consoleuilanguageNullable != null) return this._c1consoleuilanguageNullable.Value;
				return this._wrappedData.C1ConsoleUiLanguage;
			}
			set
			{
				if(this._c1consoleuilanguageNullable == null)this._c1consoleuilanguageNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._c1consoleuilanguageNullable.Value = value;
			}
		}
		
		public System.String CurrentActiveLocaleCultureName
		{
			get
			{
				if(this._currentactivelocaleculturenameNullable != null) return this._currentactivelocaleculturenameNullable.Value;
				return this._wrappedData.CurrentActiveLocaleCultureName;
			}
			set
			{
				if(this._currentactivelocaleculturenameNullable == null)this._currentactivelocaleculturenameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._currentactivelocaleculturenameNullable.Value = value;
			}
		}
		
		public System.String ForeignLocaleCultureName
		{
			get
			{
				if(this._foreignlocaleculturenameNullable != null) return this._foreignlocaleculturenameNullable.Value;
				return this._wrappedData.ForeignLocaleCultureName;
			}
			set
			{
				if(this._foreignlocaleculturenameNullable == null)this._foreignlocaleculturenameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._foreignlocaleculturenameNullable.Value = value;
			}
		}
		
		
		
	}
	
	/// <summary>This class is for internal use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserUserGroupRelationWrapper : Composite.Data.Types.IUserUserGroupRelation, IData, IDataWrapper
	{
		/// <summary>
		/// The user-to-group link that reads fall back to and that CommitData updates.
		/// </summary>
		private Composite.Data.Types.IUserUserGroupRelation _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _useridNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _usergroupidNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_IUserUserGroupRelationWrapper(Composite.Data.Types.IUserUserGroupRelation data)
		{
			this._wrappedData = data;
		}
		
		/// <summary>
		/// Writes UserId and then UserGroupId, each only if it was assigned.
		/// </summary>
		public void CommitData()
		{
			if(this._useridNullable != null)
			{
				this._wrappedData.UserId = this._useridNullable.Value;
			}
			if(this._usergroupidNullable != null)
			{
				this._wrappedData.UserGroupId = this._usergroupidNullable.Value;
			}
		}
		
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(this._datasourceidNullable != null) return this._datasourceidNullable.Value;
				return this._wrappedData.DataSourceId;
			}
		}
		
		public Composite.Data.IData WrappedData
		{
			get
			{
				return this._wrappedData;
			}
		}
		
		/// <summary>
		/// Assigning Guid.Empty is recorded like any other value and overwrites the record's UserId
		/// on commit.
		/// </summary>
		public System.Guid UserId
		{
			get
			{
				if(this._useridNullable != null) return this._useridNullable.Value;
				return this._wrappedData.UserId;
			}
			set
			{
				if(this._useridNullable == null)this._useridNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._useridNullable.Value = value;
			}
		}
		
		public System.Guid UserGroupId
		{
			get
			{
				if(this._usergroupidNullable != null) return this._usergroupidNullable.Value;
				return this._wrappedData.UserGroupId;
			}
			set
			{
				if(this._usergroupidNullable == null)this._usergroupidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._usergroupidNullable.Value = value;
			}
		}
		
		
		
	}
	
	/// <summary>This class is for internal use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IVisualFunctionWrapper : Composite.Data.Types.IVisualFunction, IData, IDataWrapper
	{
		/// <summary>
		/// The function record behind this wrapper; it holds nine editable fields besides its
		/// source id.
		/// </summary>
		private Composite.Data.Types.IVisualFunction _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _nameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _namespaceNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _descriptionNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _typemanagernameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _xhtmltemplateNullable;
		/// <summary>
		/// Holds an Int32, so any value including zero or a negative one is passed through to the
		/// record as given.
		/// </summary>
		private Composite.Core.Types.ExtendedNullable<System.Int32> _maximumitemstolistNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _orderbyfieldnameNullable;
		private Composite.Core.Types.ExtendedNullable<System.Boolean> _orderbyascendingNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_IVisualFunctionWrapper(Composite.Data.Types.IVisualFunction data)
		{
			this._wrappedData = data;
		}
		
		/// <summary>
		/// Writes the assigned fields in declaration order from Id to OrderbyAscending, skipping
		/// any not assigned.
		/// </summary>
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._nameNullable != null)
			{
				this._wrappedData.Name = this._nameNullable.Value;
			}
			if(this._namespaceNullable != null)
			{
				this._wrappedData.Namespace = this._namespaceNullable.Value;
			}
			if(this._descriptionNullable != null)
			{
				this._wrappedData.Description = this._descriptionNullable.Value;
			}
			if(this._typemanagernameNullable != null)
			{
				this._wrappedData.TypeManagerName = this._typemanagernameNullable.Value;
			}
			if(this._xhtmltemplateNullable != null)
			{
				this._wrappedData.XhtmlTemplate = this._xhtmltemplateNullable.Value;
			}
			if(this._maximumitemstolistNullable != null)
			{
				this._wrappedData.MaximumItemsToList = this._maximumitemstolistNullable.Value;
			}
			if(this._orderbyfieldnameNullable != null)
			{
				this._wrappedData.OrderbyFieldName = this._orderbyfieldnameNullable.Value;
			}
			if(this._orderbyascendingNullable != null)
			{
				this._wrappedData.OrderbyAscending = this._orderbyascendingNullable.Value;
			}
		}
		
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(this._datasourceidNullable != null) return this._datasourceidNullable.Value;
				return this._wrappedData.DataSourceId;
			}
		}
		
		public Composite.Data.IData WrappedData
		{
			get
			{
				return this._wrappedData;
			}
		}
		
		public System.Guid Id
		{
			get
			{
				if(this._idNullable != null) return this._idNullable.Value;
				return this._wrappedData.Id;
			}
			set
			{
				if(this._idNullable == null)this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._idNullable.Value = value;
			}
		}
		
		public System.String Name
		{
			get
			{
				if(this._nameNullable != null) return this._nameNullable.Value;
				return this._wrappedData.Name;
			}
			set
			{
				if(this._nameNullable == null)this._nameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._nameNullable.Value = value;
			}
		}
		
		public System.String Namespace
		{
			get
			{
				if(this._namespaceNullable != null) return this._namespaceNullable.Value;
				return this._wrappedData.Namespace;
			}
			set
			{
				if(this._namespaceNullable == null)this._namespaceNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._namespaceNullable.Value = value;
			}
		}
		
		public System.String Description
		{
			get
			{
				if(this._descriptionNullable != null) return this._descriptionNullable.Value;
				return this._wrappedData.Description;
			}
			set
			{
				if(this._descriptionNullable == null)this._descriptionNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._descriptionNullable.Value = value;
			}
		}
		
		public System.String TypeManagerName
		{
			get
			{
				if(this._typemanagernameNullable != null) return this._typemanagernameNullable.Value;
				return this._wrappedData.TypeManagerName;
			}
			set
			{
				if(this._typemanagernameNullable == null)this._typemanagernameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._typemanagernameNullable.Value = value;
			}
		}
		
		public System.String XhtmlTemplate
		{
			get
			{
				if(this._xhtmltemplateNullable != null) return this._xhtmltemplateNullable.Value;
				return this._wrappedData.XhtmlTemplate;
			}
			set
			{
				if(this._xhtmltemplateNullable == null)this._xhtmltemplateNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._xhtmltemplateNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Applies the assigned value or the record's own value, with no range check in this
		/// wrapper.
		/// </summary>
		public System.Int32 MaximumItemsToList
		{
			get
			{
				if(this._maximumitemstolistNullable != null) return this._maximumitemstolistNullable.Value;
				return this._wrappedData.MaximumItemsToList;
			}
			set
			{
				if(this._maximumitemstolistNullable == null)this._maximumitemstolistNullable = new Composite.Core.Types.ExtendedNullable<System.Int32>();
				this._maximumitemstolistNullable.Value = value;
			}
		}
		
		public System.String OrderbyFieldName
		{
			get
			{
				if(this._orderbyfieldnameNullable != null) return this._orderbyfieldnameNullable.Value;
				return this._wrappedData.OrderbyFieldName;
			}
			set
			{
				if(this._orderbyfieldnameNullable == null)this._orderbyfieldnameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._orderbyfieldnameNullable.Value = value;
			}
		}
		
		/// <summary>
		/// A bool overlay distinguishes "assigned false" from "not assigned", which a plain bool
		/// field could not.
		/// </summary>
		public System.Boolean OrderbyAscending
		{
			get
			{
				if(this._orderbyascendingNullable != null) return this._orderbyascendingNullable.Value;
				return this._wrappedData.OrderbyAscending;
			}
			set
			{
				if(this._orderbyascendingNullable == null)this._orderbyascendingNullable = new Composite.Core.Types.ExtendedNullable<System.Boolean>();
				this._orderbyascendingNullable.Value = value;
			}
		}
		
		
		
	}
	
	/// <summary>This class is for internal use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IXmlPageTemplateWrapper : Composite.Data.Types.IXmlPageTemplate, IData, IDataWrapper
	{
		/// <summary>
		/// The page template record behind this wrapper.
		/// </summary>
		private Composite.Data.Types.IXmlPageTemplate _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _pagetemplatefilepathNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_IXmlPageTemplateWrapper(Composite.Data.Types.IXmlPageTemplate data)
		{
			this._wrappedData = data;
		}
		
		/// <summary>
		/// Writes Id, Title and PageTemplateFilePath in that order, each only if it was assigned.
		/// </summary>
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._titleNullable != null)
			{
				this._wrappedData.Title = this._titleNullable.Value;
			}
			if(this._pagetemplatefilepathNullable != null)
			{
				this._wrappedData.PageTemplateFilePath = this._pagetemplatefilepathNullable.Value;
			}
		}
		
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(this._datasourceidNullable != null) return this._datasourceidNullable.Value;
				return this._wrappedData.DataSourceId;
			}
		}
		
		public Composite.Data.IData WrappedData
		{
			get
			{
				return this._wrappedData;
			}
		}
		
		public System.Guid Id
		{
			get
			{
				if(this._idNullable != null) return this._idNullable.Value;
				return this._wrappedData.Id;
			}
			set
			{
				if(this._idNullable == null)this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._idNullable.Value = value;
			}
		}
		
		public System.String Title
		{
			get
			{
				if(this._titleNullable != null) return this._titleNullable.Value;
				return this._wrappedData.Title;
			}
			set
			{
				if(this._titleNullable == null)this._titleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._titleNullable.Value = value;
			}
		}
		
		public System.String PageTemplateFilePath
		{
			get
			{
				if(this._pagetemplatefilepathNullable != null) return this._pagetemplatefilepathNullable.Value;
				return this._wrappedData.PageTemplateFilePath;
			}
			set
			{
				if(this._pagetemplatefilepathNullable == null)this._pagetemplatefilepathNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._pagetemplatefilepathNullable.Value = value;
			}
		}
		
		
		
	}
	
	/// <summary>This class is for internal use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IXsltFunctionWrapper : Composite.Data.Types.IXsltFunction, IData, IDataWrapper
	{
		/// <summary>
		/// The function record behind this wrapper, with six editable fields besides its source id.
		/// </summary>
		private Composite.Data.Types.IXsltFunction _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _nameNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _namespaceNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _descriptionNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _outputxmlsubtypeNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _xslfilepathNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Composite_Data_Types_IXsltFunctionWrapper(Composite.Data.Types.IXsltFunction data)
		{
			this._wrappedData = data;
		}
		
		/// <summary>
		/// Writes Id, Name, Namespace, Description, OutputXmlSubType and XslFilePath in that order,
		/// each only if assigned.
		/// </summary>
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._nameNullable != null)
			{
				this._wrappedData.Name = this._nameNullable.Value;
			}
			if(this._namespaceNullable != null)
			{
				this._wrappedData.Namespace = this._namespaceNullable.Value;
			}
			if(this._descriptionNullable != null)
			{
				this._wrappedData.Description = this._descriptionNullable.Value;
			}
			if(this._outputxmlsubtypeNullable != null)
			{
				this._wrappedData.OutputXmlSubType = this._outputxmlsubtypeNullable.Value;
			}
			if(this._xslfilepathNullable != null)
			{
				this._wrappedData.XslFilePath = this._xslfilepathNullable.Value;
			}
		}
		
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(this._datasourceidNullable != null) return this._datasourceidNullable.Value;
				return this._wrappedData.DataSourceId;
			}
		}
		
		public Composite.Data.IData WrappedData
		{
			get
			{
				return this._wrappedData;
			}
		}
		
		public System.Guid Id
		{
			get
			{
				if(this._idNullable != null) return this._idNullable.Value;
				return this._wrappedData.Id;
			}
			set
			{
				if(this._idNullable == null)this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._idNullable.Value = value;
			}
		}
		
		public System.String Name
		{
			get
			{
				if(this._nameNullable != null) return this._nameNullable.Value;
				return this._wrappedData.Name;
			}
			set
			{
				if(this._nameNullable == null)this._nameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._nameNullable.Value = value;
			}
		}
		
		public System.String Namespace
		{
			get
			{
				if(this._namespaceNullable != null) return this._namespaceNullable.Value;
				return this._wrappedData.Namespace;
			}
			set
			{
				if(this._namespaceNullable == null)this._namespaceNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._namespaceNullable.Value = value;
			}
		}
		
		public System.String Description
		{
			get
			{
				if(this._descriptionNullable != null) return this._descriptionNullable.Value;
				return this._wrappedData.Description;
			}
			set
			{
				if(this._descriptionNullable == null)this._descriptionNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._descriptionNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Passed through as a string with no check on its content.
		/// </summary>
		public System.String OutputXmlSubType
		{
			get
			{
				if(this._outputxmlsubtypeNullable != null) return this._outputxmlsubtypeNullable.Value;
				return this._wrappedData.OutputXmlSubType;
			}
			set
			{
				if(this._outputxmlsubtypeNullable == null)this._outputxmlsubtypeNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._outputxmlsubtypeNullable.Value = value;
			}
		}
		
		public System.String XslFilePath
		{
			get
			{
				if(this._xslfilepathNullable != null) return this._xslfilepathNullable.Value;
				return this._wrappedData.XslFilePath;
			}
			set
			{
				if(this._xslfilepathNullable == null)this._xslfilepathNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._xslfilepathNullable.Value = value;
			}
		}
		
		
		
	}
	
	/// <summary>This class is for internal use.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Layout_Navigation_TopLinkWrapper : Layout.Navigation.TopLink, ILocalizedControlled, IProcessControlled, IPageFolderData, IPageData, IData, IDataWrapper
	{
		/// <summary>
		/// The navigation link behind this wrapper; several of its members are reached through
		/// ILocalizedControlled or IPageData.
		/// </summary>
		private Layout.Navigation.TopLink _wrappedData;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pageNullable;
		private Composite.Core.Types.ExtendedNullable<System.Int32> _positionNullable;
		private Composite.Core.Types.ExtendedNullable<System.String> _sourceculturenameNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		private Composite.Core.Types.ExtendedNullable<System.Guid> _pageidNullable;
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		
		public Layout_Navigation_TopLinkWrapper(Layout.Navigation.TopLink data)
		{
			this._wrappedData = data;
		}
		
		/// <summary>
		/// Page and Position are written through the record type itself; SourceCultureName, Id and
		/// PageId are written through the interfaces that declare them.
		/// </summary>
		public void CommitData()
		{
			if(this._pageNullable != null)
			{
				this._wrappedData.Page = this._pageNullable.Value;
			}
			if(this._positionNullable != null)
			{
				this._wrappedData.Position = this._positionNullable.Value;
			}
			if(this._sourceculturenameNullable != null)
			{
				((ILocalizedControlled)this._wrappedData).SourceCultureName = this._sourceculturenameNullable.Value;
			}
			// Id is set through IPageData, the interface whose Id member this wrapper implements.
			if(this._idNullable != null)
			{
				((IPageData)this._wrappedData).Id = this._idNullable.Value;
			}
			if(this._pageidNullable != null)
			{
				((IPageData)this._wrappedData).PageId = this._pageidNullable.Value;
			}
		}
		
		/// <summary>
		/// Read through IData, the interface that declares DataSourceId.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(this._datasourceidNullable != null) return this._datasourceidNullable.Value;
				return ((IData)this._wrappedData).DataSourceId;
			}
		}
		
		public Composite.Data.IData WrappedData
		{
			get
			{
				return this._wrappedData;
			}
		}
		
		/// <summary>
		/// A Guid stored directly on the link and kept apart from the PageId below.
		/// </summary>
		public System.Guid Page
		{
			get
			{
				if(this._pageNullable != null) return this._pageNullable.Value;
				return this._wrappedData.Page;
			}
			set
			{
				if(this._pageNullable == null)this._pageNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._pageNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Passed to the record as given; any Int32, zero or negative included, is accepted.
		/// </summary>
		public System.Int32 Position
		{
			get
			{
				if(this._positionNullable != null) return this._positionNullable.Value;
				return this._wrappedData.Position;
			}
			set
			{
				if(this._positionNullable == null)this._positionNullable = new Composite.Core.Types.ExtendedNullable<System.Int32>();
				this._positionNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Falls back to the record's ILocalizedControlled member when no value was assigned here.
		/// </summary>
		public System.String SourceCultureName
		{
			get
			{
				if(this._sourceculturenameNullable != null) return this._sourceculturenameNullable.Value;
				return ((ILocalizedControlled)this._wrappedData).SourceCultureName;
			}
			set
			{
				if(this._sourceculturenameNullable == null)this._sourceculturenameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				this._sourceculturenameNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Falls back to the record's IPageData Id when no value was assigned here.
		/// </summary>
		public System.Guid Id
		{
			get
			{
				if(this._idNullable != null) return this._idNullable.Value;
				return ((IPageData)this._wrappedData).Id;
			}
			set
			{
				if(this._idNullable == null)this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._idNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Falls back to the record's IPageData PageId; assigning it does not change Page.
		/// </summary>
		public System.Guid PageId
		{
			get
			{
				if(this._pageidNullable != null) return this._pageidNullable.Value;
				return ((IPageData)this._wrappedData).PageId;
			}
			set
			{
				if(this._pageidNullable == null)this._pageidNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				this._pageidNullable.Value = value;
			}
		}
		
		
		
	}
	
}
