/*
 * Exposes a user settings record, stored as one XML element, through five string properties, and
 * writes pending changes back. Each getter prefers a value assigned on this wrapper and otherwise
 * reads the attribute, giving null when the attribute is absent. Setters only record the value and
 * never touch the element. CommitData copies the assigned values into an element by adding,
 * updating or removing attributes, and it also makes that element the one later reads fall back
 * to. Until it runs, the element still holds the old values.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Composite.Data;
using Composite.Data.DynamicTypes;
using Composite.Plugins.Data.DataProviders;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
using System.ComponentModel;



namespace CompositeGenerated.DynamicXmlDataProvider
{
    /// <summary>
    /// Pairs the stored element with the DataSourceId it was given. Each property has a static
    /// attribute name and a holder field that stays null until the property is first assigned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Composite_Data_Types_IUserSettingsWrapper : Composite.Data.Types.IUserSettings, Composite.Data.IData, IXElementWrapper
    {
        private System.Xml.Linq.XElement _element;
        private static System.Reflection.MethodInfo _elementMethodInfo = typeof(System.Xml.Linq.XElement).GetMethod("Element");
        private Composite.Data.DataSourceId _dataSourceId;
        private static System.Xml.Linq.XName _usernameXName = "Username";
        private static System.Xml.Linq.XName _culturenameXName = "CultureName";
        private static System.Xml.Linq.XName _c1consoleuilanguageXName = "C1ConsoleUiLanguage";
        private static System.Xml.Linq.XName _currentactivelocaleculturenameXName = "CurrentActiveLocaleCultureName";
        private static System.Xml.Linq.XName _foreignlocaleculturenameXName = "ForeignLocaleCultureName";
        /// <summary>
        /// A null holder means the property was never assigned and is read from XML. A holder whose
        /// Value is null means the property was assigned null, which CommitData turns into removing
        /// the attribute.
        /// </summary>
        private Composite.Core.Types.ExtendedNullable<string> _usernameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _culturenameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _c1consoleuilanguageNullable;
        private Composite.Core.Types.ExtendedNullable<string> _currentactivelocaleculturenameNullable;
        private Composite.Core.Types.ExtendedNullable<string> _foreignlocaleculturenameNullable;

        /// <summary>
        /// No attribute is read here; values are read from the element each time a getter runs.
        /// </summary>
        public Composite_Data_Types_IUserSettingsWrapper(System.Xml.Linq.XElement element, Composite.Data.DataSourceId dataSourceId)
        {
            _element = element;
            _dataSourceId = dataSourceId;
        }

        public Composite.Data.DataSourceId DataSourceId
        {
            get { return _dataSourceId; }
        }


        public string Username
        {
            set
            {
                // The holder is created once and reused, so repeated assignments overwrite its
                // Value and only the last one is committed.
                if(_usernameNullable == null) _usernameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                _usernameNullable.Value = value;
            }
            get
            {
                // An assigned value wins over the attribute, even when the assigned value is null.
                if(_usernameNullable != null) return _usernameNullable.Value;
                System.Xml.Linq.XAttribute usernameXAttribute = _element.Attribute(_usernameXName);
                // A missing attribute reads as null rather than raising an error, so every
                // settings field is optional in the stored XML.
                if(usernameXAttribute == null) return null;
                return (string)usernameXAttribute;
            }
        }
        /// <summary>
        /// Same read and write pattern as Username, backed by the CultureName attribute.
        /// </summary>
        public string CultureName
        {
            set
            {
                if(_culturenameNullable == null) _culturenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                _culturenameNullable.Value = value;
            }
            get
            {
                if(_culturenameNullable != null) return _culturenameNullable.Value;
                System.Xml.Linq.XAttribute culturenameXAttribute = _element.Attribute(_culturenameXName);
                if(culturenameXAttribute == null) return null;
                return (string)culturenameXAttribute;
            }
        }
        /// <summary>
        /// Same pattern, backed by the C1ConsoleUiLanguage attribute.
        /// </summary>
        public string C1ConsoleUiLanguage
        {
            set
            {
                if(_c1consoleuilanguageNullable == null) _c1consoleuilanguageNullable = new Composite.Core.Types.ExtendedNullable<string>();
                _c1consoleuilanguageNullable.Value = value;
            }
            get
            {
                if(_c1consoleuilanguageNullable != null) return _c1consoleuilanguageNullable.Value;
                System.Xml.Linq.XAttribute c1consoleuilanguageXAttribute = _element.Attribute(_c1consoleuilanguageXName);
                if(c1consoleuilanguageXAttribute == null) return null;
                return (string)c1consoleuilanguageXAttribute;
            }
        }
        /// <summary>
        /// Same pattern, backed by the CurrentActiveLocaleCultureName attribute.
        /// </summary>
        public string CurrentActiveLocaleCultureName
        {
            set
            {
                if(_currentactivelocaleculturenameNullable == null) _currentactivelocaleculturenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                _currentactivelocaleculturenameNullable.Value = value;
            }
            get
            {
                if(_currentactivelocaleculturenameNullable != null) return _currentactivelocaleculturenameNullable.Value;
                System.Xml.Linq.XAttribute currentactivelocaleculturenameXAttribute = _element.Attribute(_currentactivelocaleculturenameXName);
                if(currentactivelocaleculturenameXAttribute == null) return null;
                return (string)currentactivelocaleculturenameXAttribute;
            }
        }
        /// <summary>
        /// Same pattern, backed by the ForeignLocaleCultureName attribute.
        /// </summary>
        public string ForeignLocaleCultureName
        {
            set
            {
                if(_foreignlocaleculturenameNullable == null) _foreignlocaleculturenameNullable = new Composite.Core.Types.ExtendedNullable<string>();
                _foreignlocaleculturenameNullable.Value = value;
            }
            get
            {
                if(_foreignlocaleculturenameNullable != null) return _foreignlocaleculturenameNullable.Value;
                System.Xml.Linq.XAttribute foreignlocaleculturenameXAttribute = _element.Attribute(_foreignlocaleculturenameXName);
                if(foreignlocaleculturenameXAttribute == null) return null;
                return (string)foreignlocaleculturenameXAttribute;
            }
        }


        /// <summary>
        /// Called with the element to write into. It replaces the element this wrapper reads from
        /// before any attribute is touched, so later getters for unassigned properties read from
        /// wrappedElement. The holders are not cleared here, so a later call writes the same
        /// assigned values again.
        /// </summary>
        public void CommitData(System.Xml.Linq.XElement wrappedElement)
        {
            _element = wrappedElement;
            // Properties never assigned on this wrapper are skipped, and their attributes in
            // wrappedElement stay as they are.
            if(_usernameNullable != null)
            {
                System.Xml.Linq.XAttribute usernameXAttribute = _element.Attribute("Username");
                
                // There are three outcomes. A non-null value with no attribute adds one, a
                // non-null value with an existing attribute overwrites its text, and null removes
                // any existing attribute. For example, Username assigned null on an element that
                // has a Username attribute leaves the element without one.
                if(_usernameNullable.Value != null)
                {
                    if(usernameXAttribute == null)
                    {
                        // Adding only when the attribute is absent keeps one attribute per name,
                        // since XElement does not allow two attributes with the same name.
                        usernameXAttribute = new System.Xml.Linq.XAttribute("Username", _usernameNullable.Value);
                        _element.Add(usernameXAttribute);
                    }
                    else
                    {
                        usernameXAttribute.SetValue(_usernameNullable.Value);
                    }
                }
                else if(usernameXAttribute != null)
                {
                    // Removing the attribute is how a null setting is stored, matching the getter
                    // that reads a missing attribute as null.
                    usernameXAttribute.Remove();
                }
            }

            // Same add, update or remove rule as Username, applied to CultureName.
            if(_culturenameNullable != null)
            {
                System.Xml.Linq.XAttribute culturenameXAttribute = _element.Attribute("CultureName");
                
                if(_culturenameNullable.Value != null)
                {
                    if(culturenameXAttribute == null)
                    {
                        culturenameXAttribute = new System.Xml.Linq.XAttribute("CultureName", _culturenameNullable.Value);
                        _element.Add(culturenameXAttribute);
                    }
                    else
                    {
                        culturenameXAttribute.SetValue(_culturenameNullable.Value);
                    }
                }
                else if(culturenameXAttribute != null)
                {
                    culturenameXAttribute.Remove();
                }
            }

            // Same rule, applied to C1ConsoleUiLanguage.
            if(_c1consoleuilanguageNullable != null)
            {
                System.Xml.Linq.XAttribute c1consoleuilanguageXAttribute = _element.Attribute("C1ConsoleUiLanguage");
                
                if(_c1consoleuilanguageNullable.Value != null)
                {
                    if(c1consoleuilanguageXAttribute == null)
                    {
                        c1consoleuilanguageXAttribute = new System.Xml.Linq.XAttribute("C1ConsoleUiLanguage", _c1consoleuilanguageNullable.Value);
                        _element.Add(c1consoleuilanguageXAttribute);
                    }
                    else
                    {
                        c1consoleuilanguageXAttribute.SetValue(_c1consoleuilanguageNullable.Value);
                    }
                }
                else if(c1consoleuilanguageXAttribute != null)
                {
                    c1consoleuilanguageXAttribute.Remove();
                }
            }

            // Same rule, applied to CurrentActiveLocaleCultureName.
            if(_currentactivelocaleculturenameNullable != null)
            {
                System.Xml.Linq.XAttribute currentactivelocaleculturenameXAttribute = _element.Attribute("CurrentActiveLocaleCultureName");
                
                if(_currentactivelocaleculturenameNullable.Value != null)
                {
                    if(currentactivelocaleculturenameXAttribute == null)
                    {
                        currentactivelocaleculturenameXAttribute = new System.Xml.Linq.XAttribute("CurrentActiveLocaleCultureName", _currentactivelocaleculturenameNullable.Value);
                        _element.Add(currentactivelocaleculturenameXAttribute);
                    }
                    else
                    {
                        currentactivelocaleculturenameXAttribute.SetValue(_currentactivelocaleculturenameNullable.Value);
                    }
                }
                else if(currentactivelocaleculturenameXAttribute != null)
                {
                    currentactivelocaleculturenameXAttribute.Remove();
                }
            }

            // Same rule, applied to ForeignLocaleCultureName, the last of the five attributes
            // written.
            if(_foreignlocaleculturenameNullable != null)
            {
                System.Xml.Linq.XAttribute foreignlocaleculturenameXAttribute = _element.Attribute("ForeignLocaleCultureName");
                
                if(_foreignlocaleculturenameNullable.Value != null)
                {
                    if(foreignlocaleculturenameXAttribute == null)
                    {
                        foreignlocaleculturenameXAttribute = new System.Xml.Linq.XAttribute("ForeignLocaleCultureName", _foreignlocaleculturenameNullable.Value);
                        _element.Add(foreignlocaleculturenameXAttribute);
                    }
                    else
                    {
                        foreignlocaleculturenameXAttribute.SetValue(_foreignlocaleculturenameNullable.Value);
                    }
                }
                else if(foreignlocaleculturenameXAttribute != null)
                {
                    foreignlocaleculturenameXAttribute.Remove();
                }
            }
        }
    }
}
