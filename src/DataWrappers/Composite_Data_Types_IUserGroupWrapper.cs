/*
 * Defers changes to an IUserGroup item's Id and Name. Each getter returns the value assigned
 * through the wrapper if there is one, and otherwise the wrapped item's value. CommitData writes
 * just those assigned values to the wrapped item.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using Composite.Core.Types;
namespace CompositeGenerated.DataWrappers
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserGroupWrapper : Composite.Data.Types.IUserGroup, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IUserGroup _wrappedData;
		private ExtendedNullable<System.Guid> _idNullable;
		private ExtendedNullable<string> _nameNullable;
		private ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		public Composite_Data_Types_IUserGroupWrapper(Composite.Data.Types.IUserGroup data)
		{
			this._wrappedData = data;
		}
		public System.Guid Id
		{
			get { return this._idNullable != null ? this._idNullable.Value : this._wrappedData.Id; }
			set { 
				if(this._idNullable == null)
				{
					this._idNullable = new ExtendedNullable<System.Guid>();
				}
				this._idNullable.Value = value; 
			}
		}
		public string Name
		{
			// Example: the wrapped Name is N1. Setting N2 makes this return N2 immediately, while
			// the wrapped item reports N1 until CommitData.
			get { return this._nameNullable != null ? this._nameNullable.Value : this._wrappedData.Name; }
			set { 
				if(this._nameNullable == null)
				{
					this._nameNullable = new ExtendedNullable<string>();
				}
				this._nameNullable.Value = value; 
			}
		}
		public Composite.Data.DataSourceId DataSourceId
		{
			get { return this._datasourceidNullable != null ? this._datasourceidNullable.Value : this._wrappedData.DataSourceId; }
		}
		public Composite.Data.IData WrappedData
		{
			get { return this._wrappedData;}
		}
		/// <summary>
		/// Writes Id before Name and skips whichever was never assigned. Holders are kept, so the
		/// wrapper keeps serving its own values afterwards.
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
		}
	}
}
#pragma warning restore 1591
