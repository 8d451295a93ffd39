/*
 * Lets callers stage edits to an IUserConsoleInformation item without touching it. Getters fall
 * back to the wrapped item for any property never assigned through the wrapper. Setters park the
 * new value in a per-property ExtendedNullable that is created on first use. CommitData pushes the
 * parked Id, Username, ConsoleId and TimeStamp values into the wrapped item. DataSourceId has no
 * setter and is not written back.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using Composite.Core.Types;
namespace CompositeGenerated.DataWrappers
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_IUserConsoleInformationWrapper : Composite.Data.Types.IUserConsoleInformation, Composite.Data.IData, Composite.Data.IDataWrapper
	{
		private Composite.Data.Types.IUserConsoleInformation _wrappedData;
		private ExtendedNullable<System.Guid> _idNullable;
		private ExtendedNullable<string> _usernameNullable;
		private ExtendedNullable<string> _consoleidNullable;
		/// <summary>
		/// Stays null until TimeStamp is first set. Because DateTime is a value type, the holder is
		/// what tells an assigned default value apart from no assignment at all.
		/// </summary>
		private ExtendedNullable<System.DateTime> _timestampNullable;
		private ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		public Composite_Data_Types_IUserConsoleInformationWrapper(Composite.Data.Types.IUserConsoleInformation data)
		{
			// With a null item, reading any unassigned property throws NullReferenceException.
			// Setters still succeed because they touch only the holders.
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
		public string Username
		{
			get { return this._usernameNullable != null ? this._usernameNullable.Value : this._wrappedData.Username; }
			set { 
				if(this._usernameNullable == null)
				{
					this._usernameNullable = new ExtendedNullable<string>();
				}
				this._usernameNullable.Value = value; 
			}
		}
		public string ConsoleId
		{
			get { return this._consoleidNullable != null ? this._consoleidNullable.Value : this._wrappedData.ConsoleId; }
			set { 
				if(this._consoleidNullable == null)
				{
					this._consoleidNullable = new ExtendedNullable<string>();
				}
				this._consoleidNullable.Value = value; 
			}
		}
		public System.DateTime TimeStamp
		{
			// Example: the wrapped TimeStamp is T1. After TimeStamp = T2, this returns T2, and the
			// wrapped item still holds T1 until CommitData runs.
			get { return this._timestampNullable != null ? this._timestampNullable.Value : this._wrappedData.TimeStamp; }
			set { 
				if(this._timestampNullable == null)
				{
					this._timestampNullable = new ExtendedNullable<System.DateTime>();
				}
				this._timestampNullable.Value = value; 
			}
		}
		public Composite.Data.DataSourceId DataSourceId
		{
			get { return this._datasourceidNullable != null ? this._datasourceidNullable.Value : this._wrappedData.DataSourceId; }
		}
		public Composite.Data.IData WrappedData
		{
			// Returns the underlying item itself. Reading through it shows only committed values,
			// not pending ones.
			get { return this._wrappedData;}
		}
		/// <summary>
		/// Each write calls the wrapped item's setter directly. If one throws, the assignments
		/// before it have already taken effect and the later ones are skipped.
		/// </summary>
		public void CommitData()
		{
			if(this._idNullable != null)
			{
				this._wrappedData.Id = this._idNullable.Value;
			}
			if(this._usernameNullable != null)
			{
				this._wrappedData.Username = this._usernameNullable.Value;
			}
			if(this._consoleidNullable != null)
			{
				this._wrappedData.ConsoleId = this._consoleidNullable.Value;
			}
			if(this._timestampNullable != null)
			{
				this._wrappedData.TimeStamp = this._timestampNullable.Value;
			}
		}
	}
}
#pragma warning restore 1591
