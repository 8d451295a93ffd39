/*
 * Wraps a ContentSpot so that changes to Id, Title, Content and PublicationStatus are held on the
 * wrapper until CommitData writes them across. Each settable property has an ExtendedNullable
 * holder that is created on its first assignment. A read returns the holder's value when the
 * holder exists and otherwise reads the wrapped spot. PublicationStatus reaches the wrapped object
 * through its IPublishControlled interface rather than directly.
 */
namespace CompositeGenerated.DataWrappers
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Content_ContentSpotWrapper : Content.ContentSpot, Composite.Data.IDataWrapper
	{
		#region Public Properties
		public System.Guid Id
		{
			get
			{
				if(this._idNullable != null)
				{
					return this._idNullable.Value;
				}
				else
				{
					return this._wrappedData.Id;
				}
			}
			set
			{
				if(this._idNullable == null)
				{
					this._idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
				}
				this._idNullable.Value = value;
			}
		}
		
		public string Title
		{
			get
			{
				if(this._titleNullable != null)
				{
					return this._titleNullable.Value;
				}
				else
				{
					return this._wrappedData.Title;
				}
			}
			set
			{
				if(this._titleNullable == null)
				{
					this._titleNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._titleNullable.Value = value;
			}
		}
		
		public string Content
		{
			get
			{
				if(this._contentNullable != null)
				{
					return this._contentNullable.Value;
				}
				else
				{
					return this._wrappedData.Content;
				}
			}
			set
			{
				if(this._contentNullable == null)
				{
					this._contentNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._contentNullable.Value = value;
			}
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Read and written through an explicit cast to IPublishControlled. If the wrapped
		/// ContentSpot does not implement that interface, the getter throws InvalidCastException
		/// while the property is unset, and CommitData throws it once the property is set. The
		/// status is a free string here, with no list of allowed values enforced.
		/// </summary>
		public string PublicationStatus
		{
			get
			{
				if(this._publicationstatusNullable != null)
				{
					return this._publicationstatusNullable.Value;
				}
				else
				{
					return ((Composite.Data.ProcessControlled.IPublishControlled)this._wrappedData).PublicationStatus;
				}
			}
			set
			{
				if(this._publicationstatusNullable == null)
				{
					this._publicationstatusNullable = new Composite.Core.Types.ExtendedNullable<System.String>();
				}
				this._publicationstatusNullable.Value = value;
			}
		}
		
		/// <summary>
		/// Has no setter, and CommitData does not write it back.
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
		/// Keeps the given ContentSpot itself; with null, reading an unset property or committing a
		/// set one throws NullReferenceException.
		/// </summary>
		public Content_ContentSpotWrapper(Content.ContentSpot data)
		{
			this._wrappedData = data;
		}
		#endregion
		
		#region Private members
		private Content.ContentSpot _wrappedData;
		#endregion
		
		#region IDataWrapper functions
		/// <summary>
		/// Copies Id, Title, Content and then PublicationStatus, each only if it was set. A wrapper
		/// with no assignments commits nothing and leaves the ContentSpot untouched.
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
			if(this._contentNullable != null)
			{
				this._wrappedData.Content = this._contentNullable.Value;
			}
			if(this._publicationstatusNullable != null)
			{
				((Composite.Data.ProcessControlled.IPublishControlled)this._wrappedData).PublicationStatus = this._publicationstatusNullable.Value;
			}
		}
		
		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _titleNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _contentNullable;
		
		private Composite.Core.Types.ExtendedNullable<System.String> _publicationstatusNullable;
		
		private Composite.Core.Types.ExtendedNullable<Composite.Data.DataSourceId> _datasourceidNullable;
		#endregion
	}
}
