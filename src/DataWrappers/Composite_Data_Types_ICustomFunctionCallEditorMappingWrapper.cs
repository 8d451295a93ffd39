/*
 * Wraps an ICustomFunctionCallEditorMapping and buffers changes to FunctionName, CustomEditorPath,
 * Width and Height. Each property keeps an ExtendedNullable holder that is created on its first
 * assignment. A read returns the holder's value if the holder exists, and otherwise reads the
 * wrapped mapping. CommitData copies across only those properties that were assigned. DataSourceId
 * and WrappedData are read-only pass-throughs.
 */
namespace CompositeGenerated.DataWrappers
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Composite_Data_Types_ICustomFunctionCallEditorMappingWrapper : Composite.Data.Types.ICustomFunctionCallEditorMapping, Composite.Data.IDataWrapper
	{
		#region Public Properties
		public string FunctionName
		{
			get
			{
				if(this._functionnameNullable != null)
				{
					return this._functionnameNullable.Value;
				}
				else
				{
					return this._wrappedData.FunctionName;
				}
			}
			set
			{
				if(this._functionnameNullable == null)
				{
					this._functionnameNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._functionnameNullable.Value = value;
			}
		}
		
		public string CustomEditorPath
		{
			get
			{
				if(this._customeditorpathNullable != null)
				{
					return this._customeditorpathNullable.Value;
				}
				else
				{
					return this._wrappedData.CustomEditorPath;
				}
			}
			set
			{
				if(this._customeditorpathNullable == null)
				{
					this._customeditorpathNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._customeditorpathNullable.Value = value;
			}
		}
		
		/// <summary>
		/// There are two levels of null here. A null _widthNullable means Width was never set, so
		/// reads go to the wrapped mapping. A holder that contains null means Width was set to
		/// null. For example, Width = null followed by CommitData writes null to the wrapped Width
		/// even if it held 300.
		/// </summary>
		public System.Nullable<int> Width
		{
			get
			{
				if(this._widthNullable != null)
				{
					return this._widthNullable.Value;
				}
				else
				{
					return this._wrappedData.Width;
				}
			}
			set
			{
				if(this._widthNullable == null)
				{
					this._widthNullable = new Composite.Core.Types.ExtendedNullable<System.Nullable<int>>();
				}
				this._widthNullable.Value = value;
			}
		}
		
		public System.Nullable<int> Height
		{
			get
			{
				if(this._heightNullable != null)
				{
					return this._heightNullable.Value;
				}
				else
				{
					return this._wrappedData.Height;
				}
			}
			set
			{
				if(this._heightNullable == null)
				{
					this._heightNullable = new Composite.Core.Types.ExtendedNullable<System.Nullable<int>>();
				}
				this._heightNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Has no setter, and CommitData does not copy it back.
		/// </summary>
		public Composite.Data.DataSourceId DataSourceId
		{
			get
			{
				if(this._datasourceidNullable != null)
				{
					return this._datasourceidNullable.Value;
				}
				else
				{
					return this._wrappedData.DataSourceId;
				}
			}
		}
		#endregion
		
		#region Public Properties from Wrapper
		public Composite.Data.IData WrappedData
		{
			get
			{
				return this._wrappedData;
			}
		}
		#endregion
		
		#region Constructor
		/// <summary>
		/// Keeps the given object itself rather than a copy. Changes made to it elsewhere show
		/// through for any property not yet set on the wrapper.
		/// </summary>
		public Composite_Data_Types_ICustomFunctionCallEditorMappingWrapper(Composite.Data.Types.ICustomFunctionCallEditorMapping data)
		{
			this._wrappedData = data;
		}
		#endregion
		
		#region Private members
		private Composite.Data.Types.ICustomFunctionCallEditorMapping _wrappedData;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _functionnameNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _customeditorpathNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.Nullable<int>> _widthNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.Nullable<int>> _heightNullable;
		
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		#endregion
		
		#region IDataWrapper functions
		/// <summary>
		/// Copies the holders that exist in a fixed order: FunctionName, CustomEditorPath, Width,
		/// Height. The holders are not cleared afterwards, so the wrapper keeps returning its own
		/// values and a second call writes them again.
		/// </summary>
		public void CommitData()
		{
			if(this._functionnameNullable != null)
			{
				this._wrappedData.FunctionName = this._functionnameNullable.Value;
			}
			if(this._customeditorpathNullable != null)
			{
				this._wrappedData.CustomEditorPath = this._customeditorpathNullable.Value;
			}
			if(this._widthNullable != null)
			{
				this._wrappedData.Width = this._widthNullable.Value;
			}
			if(this._heightNullable != null)
			{
				this._wrappedData.Height = this._heightNullable.Value;
			}
		}
		#endregion
	}
}
