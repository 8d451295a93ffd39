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
}
