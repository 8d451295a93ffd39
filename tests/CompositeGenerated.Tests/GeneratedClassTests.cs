/*
 * Each test finds the concrete classes in the assembly that holds
 * DebugPackageInstallerFragmentInstaller that implement a given contract, fills them with sample
 * values through reflection, and sends the values through the class's store, read, commit or
 * serialize path to check that the same values come back. NamedAfter links each such class to the
 * type it serves by name, so a class whose name matches no type fails the test. SetSamples records
 * what it set, and AssertValues compares against that record, so the two always work on the same
 * property list. InMemoryRecord supplies a record of any data interface for the overlay test to
 * wrap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Composite.Core.Serialization;
using Composite.Core.Serialization.CodeGeneration.Foundation;
using Composite.Data;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
using Xunit;

namespace CompositeGenerated.Tests
{
    /// <summary>Walks every helper, XML wrapper, overlay, blank record, key and serializer in the build.</summary>
    public class GeneratedClassTests
    {
        /// <summary>
        /// Every test searches this assembly; it is reached through a type known to live in it.
        /// </summary>
        private static readonly Assembly Generated = typeof(DebugPackageInstaller.DebugPackageInstallerFragmentInstaller).Assembly;

        private static Type[] GeneratedClasses(Type contract)
        {
            // Abstract classes and interfaces are left out because Activator cannot create them.
            // Assert.NotEmpty makes a test fail, rather than pass without checking anything, when
            // nothing implements the contract.
            Type[] classes = Generated.GetTypes().Where(t => t.IsClass && !t.IsAbstract && contract.IsAssignableFrom(t)).ToArray();
            Assert.NotEmpty(classes);
            return classes;
        }

        /// <summary>The type that a generated class is named after: its full name with '.' → '_', then the suffix.</summary>
        private static Type NamedAfter(Type generated, string suffix)
        {
            // Searches IData's assembly and the generated one. For example, a class named
            // Composite_Data_Types_IUserDataProviderHelper with suffix "DataProviderHelper"
            // matches Composite.Data.Types.IUser.
            Type type = new[] { typeof(IData).Assembly, Generated }.SelectMany(a => a.GetTypes())
                .FirstOrDefault(t => t.FullName.Replace('.', '_') + suffix == generated.Name);
            Assert.True(type != null, generated.FullName + " is not named after a type");
            return type;
        }

        /// <summary>A value of the type that differs from property to property.</summary>
        private static object Sample(Type type, int index)
        {
            // Nullable types get a sample of their underlying type. The string holds a comma, an
            // apostrophe, double quotes and XML special characters, to test escaping in key/value
            // text and in XML attributes. A type with no case here throws NotSupportedException
            // and fails the test.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return "value " + index + ": it's, \"quoted\" <&>";
            if (type == typeof(Guid)) return Guid.NewGuid();
            if (type == typeof(int)) return 40 + index;
            // The value alternates with parity: index 0 gives true and index 1 gives false.
            if (type == typeof(bool)) return index % 2 == 0;
            if (type == typeof(DateTime)) return new DateTime(2024, 5, 6, 7, 8, 9).AddDays(index);
            if (type == typeof(decimal)) return 1234.5m + index;
            if (type == typeof(string[])) return new[] { "a, b", "it's " + index };
            throw new NotSupportedException(type.FullName);
        }

        private static PropertyInfo[] DataProperties(Type dataType)
        {
            // Takes the writable properties of the type and of all its interfaces. Grouping by
            // name keeps only the first, so a property declared again in an inherited interface is
            // set and checked once.
            return new[] { dataType }.Concat(dataType.GetInterfaces()).SelectMany(i => i.GetProperties())
                .Where(p => p.CanWrite).GroupBy(p => p.Name).Select(g => g.First()).ToArray();
        }

        private static Dictionary<PropertyInfo, object> SetSamples(object target, PropertyInfo[] properties)
        {
            var values = new Dictionary<PropertyInfo, object>();
            // The sample depends on the position in the array, so the order of properties decides
            // the values. Passing the array reversed gives each property the sample of its
            // mirrored position.
            for (int i = 0; i < properties.Length; i++)
            {
                values[properties[i]] = Sample(properties[i].PropertyType, i);
                properties[i].SetValue(target, values[properties[i]]);
            }
            return values;
        }

        /// <summary>
        /// Reflection wraps a getter's exception in TargetInvocationException. The exception is
        /// unwrapped into a message naming the class and the property.
        /// </summary>
        private static void AssertValues(Type generated, object target, Dictionary<PropertyInfo, object> values)
        {
            foreach (var pair in values)
            {
                object actual;
                try
                {
                    actual = pair.Key.GetValue(target);
                }
                catch (TargetInvocationException ex)
                {
                    throw new Xunit.Sdk.XunitException(generated.Name + "." + pair.Key.Name + " threw " + ex.InnerException.Message);
                }
                // Arrays are compared element by element because their Equals compares references.
                // The static Equals also handles null on either side.
                bool same = pair.Value is Array ? ((Array)pair.Value).Cast<object>().SequenceEqual(((Array)actual).Cast<object>()) : Equals(pair.Value, actual);
                Assert.True(same, generated.Name + "." + pair.Key.Name + ": expected " + pair.Value + ", got " + (actual ?? "null"));
            }
        }

        /// <summary>A new record as the host starts one: the type's blank record, else its XML wrapper over a blank element.</summary>
        private static IData NewRecord(DataProviderHelperBase helper)
        {
            // The blank record's name is built by convention: Composite.Data.Types.IUser gives
            // Composite.Data.GeneratedTypes.Composite_Data_Types_IUserEmptyClass. Assembly.GetType
            // returns null when that class is absent, and the code then falls back to the wrapper
            // over an element named Blank with a null DataSourceId.
            Type emptyClass = Generated.GetType("Composite.Data.GeneratedTypes." + helper._InterfaceType.FullName.Replace('.', '_') + "EmptyClass");
            if (emptyClass != null) return (IData)Activator.CreateInstance(emptyClass);
            return (IData)helper._wrapperClassConstructor.Invoke(new object[] { new XElement("Blank"), null });
        }

        [Fact]
        public void EveryHelperStoresANewRecordThatItsWrapperAndKeyReadBack()
        {
            // For each helper: store sample values as a new element, then check the returned
            // record, the key built from the element, and a new wrapper over the element.
            foreach (Type helperType in GeneratedClasses(typeof(DataProviderHelperBase)))
            {
                var helper = (DataProviderHelperBase)Activator.CreateInstance(helperType);
                Assert.Equal(helper._InterfaceType, NamedAfter(helperType, "DataProviderHelper"));
                IData record = NewRecord(helper);
                var values = SetSamples(record, DataProperties(helper._InterfaceType));
                // A record of the helper's own type must pass validation without throwing.
                helper.ValidateDataType(record);

                XElement element;
                IData stored = helper.CreateNewElement<IData>(record, out element, "Record", "provider");
                Assert.Equal("Record", element.Name.LocalName);
                Assert.Equal(helper._DataIdType, stored.DataSourceId.DataId.GetType());
                AssertValues(helperType, stored, values);

                // The key from CreateDataId must equal the one from the id class's constructor,
                // and its hash must match the stored record's id. This makes both routes give
                // equal keys.
                IDataId key = helper.CreateDataId(element);
                Assert.IsType(helper._DataIdType, key);
                Assert.Equal(key, helper._idClassConstructor.Invoke(new object[] { element }));
                Assert.Equal(key.GetHashCode(), stored.DataSourceId.DataId.GetHashCode());
                // Only the samples whose property names also exist on the key class are checked on
                // the key.
                AssertValues(key.GetType(), key, values.Where(v => key.GetType().GetProperty(v.Key.Name) != null)
                    .ToDictionary(v => key.GetType().GetProperty(v.Key.Name), v => v.Value));
                // A new wrapper over the same element, with a fresh DataSourceId, must read every
                // value back. This shows the values really reached the XML.
                var reread = (IData)helper._wrapperClassConstructor.Invoke(new object[] { element, new DataSourceId(key, "provider", helper._InterfaceType) });
                AssertValues(helperType, reread, values);
            }
        }

        [Fact]
        public void EveryHelperRejectsARecordOfAnotherTypeAndAnElementWithoutItsKey()
        {
            foreach (Type helperType in GeneratedClasses(typeof(DataProviderHelperBase)))
            {
                var helper = (DataProviderHelperBase)Activator.CreateInstance(helperType);
                // The blank IPageTemplateFile record stands in for a record of a foreign type. The
                // ArgumentException message must name the helper's expected interface.
                IData other = new Composite.Data.GeneratedTypes.Composite_Data_Types_IPageTemplateFileEmptyClass();
                XElement element;
                var ex = Assert.Throws<ArgumentException>(() => helper.CreateNewElement<IData>(other, out element, "Record", "provider"));
                Assert.Contains(helper._InterfaceType.ToString(), ex.Message);
                // An element with no key attributes cannot give a key.
                Assert.Throws<InvalidOperationException>(() => helper.CreateDataId(new XElement("Record")));
            }
        }

        [Fact]
        public void EveryXmlWrapperCommitsItsValuesOntoTheElement()
        {
            // The wrapper is staged over an element named Old but commits onto a different
            // element. A second wrapper over the committed element must then read every value, so
            // CommitData writes all properties to the element it is given.
            foreach (Type wrapperType in GeneratedClasses(typeof(IXElementWrapper)))
            {
                Type dataType = NamedAfter(wrapperType, "Wrapper");
                // The DataSourceId has a null DataId here; the wrapper must only keep this same
                // object, as checked below.
                var source = new DataSourceId(null, "provider", dataType);
                var staged = (IXElementWrapper)Activator.CreateInstance(wrapperType, new XElement("Old"), source);
                var values = SetSamples(staged, DataProperties(dataType));
                var element = new XElement("Record");
                staged.CommitData(element);
                Assert.Same(source, ((IData)staged).DataSourceId);
                AssertValues(wrapperType, Activator.CreateInstance(wrapperType, element, source), values);

                // A string set to null and committed loses its attribute.
                PropertyInfo text = values.Keys.FirstOrDefault(p => p.PropertyType == typeof(string));
                // Wrapper types with no string property skip the clearing check.
                if (text == null) continue;
                var clearing = Activator.CreateInstance(wrapperType, element, source);
                text.SetValue(clearing, null);
                ((IXElementWrapper)clearing).CommitData(element);
                Assert.True(element.Attribute(text.Name) == null, wrapperType.Name + " kept " + text.Name);
            }
        }

        [Fact]
        public void EveryOverlayKeepsEditsUntilCommitData()
        {
            // The overlay first reads through to the wrapped record. Edits made on it, with other
            // samples from the reversed order, show on the overlay only, and they reach the
            // wrapped record only after CommitData.
            foreach (Type overlayType in GeneratedClasses(typeof(IDataWrapper)))
            {
                Type dataType = NamedAfter(overlayType, "Wrapper");
                PropertyInfo[] properties = DataProperties(dataType);
                IData wrapped = InMemoryRecord.Create(dataType);
                var before = SetSamples(wrapped, properties);
                var overlay = (IDataWrapper)Activator.CreateInstance(overlayType, wrapped);
                Assert.Same(wrapped, overlay.WrappedData);
                AssertValues(overlayType, overlay, before);

                var after = SetSamples(overlay, properties.Reverse().ToArray());
                AssertValues(overlayType, overlay, after);
                AssertValues(overlayType, wrapped, before);
                overlay.CommitData();
                AssertValues(overlayType, wrapped, after);
            }
        }

        [Fact]
        public void EveryBlankRecordStandsForItsDataType()
        {
            // Selected by name rather than by contract. Each class must implement its data type,
            // and its protected _InterfaceType (read with non-public binding flags) must return
            // that type.
            foreach (Type emptyClass in Generated.GetTypes().Where(t => t.Name.EndsWith("EmptyClass")))
            {
                Type dataType = NamedAfter(emptyClass, "EmptyClass");
                Assert.True(dataType.IsAssignableFrom(emptyClass), emptyClass.Name);
                object record = Activator.CreateInstance(emptyClass);
                Assert.Equal(dataType, emptyClass.GetProperty("_InterfaceType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(record));
            }
        }

        [Fact]
        public void EverySerializerWritesTextThatItReadsBack()
        {
            // The serialized class is named after the serializer with the suffix CustomSerializer.
            // The text must survive a round trip through ParseKeyValueCollection and Deserialize.
            foreach (Type serializerType in GeneratedClasses(typeof(ISerializer)))
            {
                Type serialized = NamedAfter(serializerType, "CustomSerializer");
                var serializer = (ISerializer)Activator.CreateInstance(serializerType);
                object value = Activator.CreateInstance(serialized);
                var values = SetSamples(value, serialized.GetProperties().Where(p => p.CanWrite).ToArray());

                var text = new StringBuilder();
                serializer.Serialize(value, text);
                Dictionary<string, string> state = StringConversionServices.ParseKeyValueCollection(text.ToString());
                object back = serializer.Deserialize(state);
                Assert.IsType(serialized, back);
                AssertValues(serializerType, back, values);

                // An object of the wrong type must be refused with ArgumentException.
                Assert.Throws<ArgumentException>(() => serializer.Serialize(new object(), new StringBuilder()));
                // Removing each key in turn must give KeyNotFoundException, so every key written
                // is required on reading.
                foreach (string key in state.Keys)
                {
                    var missing = new Dictionary<string, string>(state);
                    missing.Remove(key);
                    Assert.Throws<KeyNotFoundException>(() => serializer.Deserialize(missing));
                }
            }
        }

        [Fact]
        public void KeysCompareByEveryKeyValue()
        {
            // Two keys with the same samples must be equal and hash alike. Then a copy with only
            // one property changed must differ, so no property is ignored by Equals.
            foreach (Type keyType in GeneratedClasses(typeof(IDataId)))
            {
                PropertyInfo[] properties = keyType.GetProperties().Where(p => p.CanWrite).ToArray();
                object first = Activator.CreateInstance(keyType), second = Activator.CreateInstance(keyType);
                for (int i = 0; i < properties.Length; i++)
                {
                    object value = Sample(properties[i].PropertyType, i);
                    properties[i].SetValue(first, value);
                    properties[i].SetValue(second, value);
                }
                Assert.True(first.Equals(second), keyType.Name);
                Assert.Equal(first.GetHashCode(), second.GetHashCode());
                for (int i = 0; i < properties.Length; i++)
                {
                    object other = Activator.CreateInstance(keyType);
                    foreach (PropertyInfo property in properties) property.SetValue(other, property.GetValue(first));
                    // Sample(i + 1) differs from Sample(i) for each supported type: int by 1, bool
                    // flipped, DateTime by a day, decimal by 1, other string text, a new Guid, a
                    // new array.
                    properties[i].SetValue(other, Sample(properties[i].PropertyType, i + 1));
                    Assert.False(first.Equals(other), keyType.Name + " ignores " + properties[i].Name);
                }
            }
        }

        /// <summary>A record of any data type that keeps its values in memory, for the overlays to wrap.</summary>
        public class InMemoryRecord : DispatchProxy
        {
            private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

            public static IData Create(Type dataType)
            {
                // Builds a proxy that implements the data interface given; every property call on
                // it reaches Invoke below.
                return (IData)DispatchProxy.Create(dataType, typeof(InMemoryRecord));
            }

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                // Strips the four-character get_ or set_ prefix, so getter and setter share one
                // slot per property name.
                string name = targetMethod.Name.Substring(4);
                if (targetMethod.Name.StartsWith("set_"))
                {
                    _values[name] = args[0];
                    return null;
                }
                object value;
                if (_values.TryGetValue(name, out value)) return value;
                // An unset property reads as its type's default: a new value-type instance, or
                // null for reference types.
                return targetMethod.ReturnType.IsValueType ? Activator.CreateInstance(targetMethod.ReturnType) : null;
            }
        }
    }
}
