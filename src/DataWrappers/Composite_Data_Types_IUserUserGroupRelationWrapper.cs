/*
 * An editable in-memory overlay over a stored record. It records property assignments in
 * ExtendedNullable fields that reads prefer. CommitData copies only those assigned values onto the
 * wrapped record, so callers set properties first and commit afterwards.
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

namespace CompositeGenerated.DataWrappers
{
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
}
