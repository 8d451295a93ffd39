/*
 * Presents one Product stored as an XML element, reading each field from the element's attributes
 * and buffering assignments until CommitData writes them. Getters check the buffer first, so an
 * assigned value is visible before commit. Otherwise Id must be present on the element, while a
 * missing Name, Description or Price reads as null. CommitData receives the element to write into,
 * makes it the wrapper's element, and then adds, updates or removes the matching attribute for
 * each buffered field. The data source id is fixed at construction.
 */
#pragma warning disable 1591

namespace CompositeGenerated.DynamicXmlDataProvider
{   
	/// <summary>
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class Domain_Entities_C1_ProductWrapper : Domain.Entities.C1.Product, Composite.Data.IData, Composite.Plugins.Data.DataProviders.XmlDataProvider.IXElementWrapper
	{
    		private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");

    		private System.Xml.Linq.XElement _element;
    		private Composite.Data.DataSourceId _dataSourceId;
    		/// <summary>
    		/// There is one buffer per field, and HasValue marks an assignment that CommitData must
    		/// write, whatever the element currently holds.
    		/// </summary>
    		private Composite.Core.Types.ExtendedNullable<System.Guid> _idNullable = new Composite.Core.Types.ExtendedNullable<System.Guid>();
    		private Composite.Core.Types.ExtendedNullable<string> _nameNullable = new Composite.Core.Types.ExtendedNullable<string>();
		private Composite.Core.Types.ExtendedNullable<string> _descriptionNullable = new Composite.Core.Types.ExtendedNullable<string>();

    		private Composite.Core.Types.ExtendedNullable<decimal?> _priceNullable = new Composite.Core.Types.ExtendedNullable<decimal?>();

    		/// <exclude />
    		public Domain_Entities_C1_ProductWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
    		{
        			// Both references are stored as given. Later reads go straight to this
        			// element, so changes made to it elsewhere show up in the getters.
        			_element = element;
        			_dataSourceId = dataSourceId;
    		}

    		/// <exclude />
    		public Composite.Data.DataSourceId DataSourceId
    		{
        			get
        			{
        				return _dataSourceId;
        			}
    		}

		/// <summary>
		/// </summary>
    		public System.Guid Id
    		{
        			get
        			{
        				if (this._idNullable.HasValue) return this._idNullable.Value;
				// Unlike the other getters, a missing Id attribute throws instead of returning a
				// default, because Id is the key.
				if (_element.Attribute(@"Id") == null) { throw new System.InvalidOperationException("The element tag Id is missing from the xml file"); }
				return (System.Guid)_element.Attribute(@"Id");
        			}

        			set
        			{
        				this._idNullable.Value = value;
        			}
		}

		/// <summary>
		/// </summary>
    		public string Name
    		{
        			get
        			{
        				if (this._nameNullable.HasValue) return this._nameNullable.Value;
				// An absent attribute and a null value mean the same thing here, which matches
				// CreateNewElement and CommitData leaving the attribute out for null.
				if (_element.Attribute(@"Name") == null) { return null; }
				return (string)_element.Attribute(@"Name");
        			}

        			set
        			{
        				this._nameNullable.Value = value;
        			}
		}

		/// <summary>
		/// </summary>
    		public string Description
    		{
        			get
        			{
        				if (this._descriptionNullable.HasValue) return this._descriptionNullable.Value;
				if (_element.Attribute(@"Description") == null) { return null; }
				return (string)_element.Attribute(@"Description");
        			}

        			set
        			{
        				this._descriptionNullable.Value = value;
        			}
		}


		/// <summary>
		/// </summary>
    		public decimal? Price
    		{
        			get
        			{
        				if (this._priceNullable.HasValue) return this._priceNullable.Value;
				if (_element.Attribute(@"Price") == null) { return null; }
				// Passes the raw attribute text to ParseDecimal with 2, the same count the Price
				// declaration uses.
				return Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration.DataProviderHelperBase.ParseDecimal(_element.Attribute(@"Price").Value, 2);
        			}

        			set
        			{
        				this._priceNullable.Value = value;
        			}
		}

    		public void CommitData(System.Xml.Linq.XElement wrappedElement)
    		{
        			// Switching the element first means the attribute lookups below, and every
        			// later getter read, use the element passed in rather than the one given at
        			// construction.
        			this._element = wrappedElement;

        			// The buffers are not reset after committing, so getters keep returning the
        			// committed values even if the element is later changed elsewhere.
        			if (this._idNullable.HasValue)
        			{
            				System.Xml.Linq.XAttribute attribute = this._element.Attribute(@"Id");
            				if (_idNullable.Value != null)
            				{
                					if (attribute == null)
                					{
                    						attribute = new System.Xml.Linq.XAttribute(@"Id", _idNullable.Value);
                    						this._element.Add(attribute);
                					}
                					else
                					{
                    						attribute.SetValue(_idNullable.Value);
                					}
            				}
            				else 
            				{
                					if (attribute != null)
                					{
                    						attribute.Remove();
                					}
            				}	     
        			}
        			if (this._nameNullable.HasValue)
        			{
            				System.Xml.Linq.XAttribute attribute = this._element.Attribute(@"Name");
            				if (_nameNullable.Value != null)
            				{
                					// Add is reached only when Name is absent, because XElement
                					// rejects a second attribute with the same name. Otherwise the
                					// existing attribute is updated in place.
                					if (attribute == null)
                					{
                    						attribute = new System.Xml.Linq.XAttribute(@"Name", _nameNullable.Value);
                    						this._element.Add(attribute);
                					}
                					else
                					{
                    						attribute.SetValue(_nameNullable.Value);
                					}
            				}
            				else 
            				{
                					// A null Name removes the attribute, which matches the getter
                					// reading a missing attribute as null.
                					if (attribute != null)
                					{
                    						attribute.Remove();
                					}
            				}	     
        			}
        			if (this._descriptionNullable.HasValue)
        			{
            				System.Xml.Linq.XAttribute attribute = this._element.Attribute(@"Description");
            				if (_descriptionNullable.Value != null)
            				{
                					if (attribute == null)
                					{
                    						attribute = new System.Xml.Linq.XAttribute(@"Description", _descriptionNullable.Value);
                    						this._element.Add(attribute);
                					}
                					else
                					{
                    						attribute.SetValue(_descriptionNullable.Value);
                					}
            				}
            				else 
            				{
                					if (attribute != null)
                					{
                    						attribute.Remove();
                					}
            				}	     
        			}
        			// Example: Price is set to 7.25 and the element has Price="5.00", so SetValue
        			// rewrites the attribute to 7.25. If Price is set to null instead, the
        			// attribute is removed and Price reads as null.
        			if (this._priceNullable.HasValue)
        			{
            				System.Xml.Linq.XAttribute attribute = this._element.Attribute(@"Price");
            				if (_priceNullable.Value != null)
            				{
                					if (attribute == null)
                					{
                    						attribute = new System.Xml.Linq.XAttribute(@"Price", _priceNullable.Value);
                    						this._element.Add(attribute);
                					}
                					else
                					{
                    						attribute.SetValue(_priceNullable.Value);
                					}
            				}
            				else 
            				{
                					if (attribute != null)
                					{
                    						attribute.Remove();
                					}
            				}	     
        			}
    		}
	}
}
#pragma warning restore 1591
