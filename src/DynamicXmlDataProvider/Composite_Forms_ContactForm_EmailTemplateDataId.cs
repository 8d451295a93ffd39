/*
 * Acts as the key of one email-template record, holding the Guid read from an element's Id
 * attribute. Equality and hashing depend on that Guid alone, and the hash is computed on first use
 * and then cached.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;

using Composite.Data;
using Composite.Data.ProcessControlled;



namespace CompositeGenerated.DynamicXmlDataProvider
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class Composite_Forms_ContactForm_EmailTemplateDataId : IDataId
	{
		private static XName _IdXName = "Id";

		private int? _hashcode = null;

		private System.Guid _propertyId;


		public Composite_Forms_ContactForm_EmailTemplateDataId()
		{
		}

		public Composite_Forms_ContactForm_EmailTemplateDataId(XElement element)
		{
			var idAttribute = element.Attribute(_IdXName);
			if (idAttribute == null)
			{
				throw new InvalidOperationException("Missing 'Id' attribute in a data store file.");
			}
			// A malformed Guid string makes this explicit conversion throw FormatException.
			_propertyId = (System.Guid)idAttribute;
		}

		public Guid Id
		{ 
			get { return _propertyId; }
			set { _propertyId = value; }
		}

		public override bool Equals(object obj)
		{
			return obj is Composite_Forms_ContactForm_EmailTemplateDataId && _propertyId.Equals(((Composite_Forms_ContactForm_EmailTemplateDataId)obj)._propertyId);
		}

		/// <summary>
		/// Because the hash is cached, Id must not change once the key sits in a hash-based
		/// collection, or later lookups will miss it.
		/// </summary>
		public override int GetHashCode()
		{
			if (_hashcode.HasValue == false)
			{
				_hashcode = _propertyId.GetHashCode();
			}
			return _hashcode.Value;
		}
	}
}
