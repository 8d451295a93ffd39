// Example host: does the part of the site's host system that this code needs and no more. It finds
// the generated classes by the names that the files follow, stores records in an XML file through
// them, runs the serializers and the debug package installer. The commands are in README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Composite.Core.IO;
using Composite.Core.PackageSystem;
using Composite.Core.Serialization;
using Composite.Core.Serialization.CodeGeneration.Foundation;
using Composite.Data;
using Composite.Plugins.Data.DataProviders.XmlDataProvider;
using Composite.Plugins.Data.DataProviders.XmlDataProvider.CodeGeneration;
using DebugPackageInstaller;

namespace Host
{
    /// <summary>
    /// Each command builds a DataType from a type name, which finds the generated classes by name.
    /// The command then reads or writes the XML store through those classes and prints each
    /// property as Name=Value.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The same name is used when a record is created and when a key is read back, so stored
        /// and listed records carry the same provider in their DataSourceId.
        /// </summary>
        private const string ProviderName = "XmlDataProvider";
        private const string Usage = "usage: add STORE.xml TYPE Prop=Value ... | list STORE.xml TYPE | update STORE.xml TYPE N Prop=Value ...\n"
            + "       serial TYPE TEXT | install SITE | uninstall SITE MANIFEST.xml";

        /// <summary>
        /// Every generated class is looked up by its full name in this assembly, and a lookup that
        /// finds nothing gives null.
        /// </summary>
        private static readonly Assembly Generated = typeof(DebugPackageInstallerFragmentInstaller).Assembly;
        private static readonly Assembly HostLibrary = typeof(IData).Assembly;

        /// <summary>
        /// The exit code is whatever Run returns: 0 on success, 1 for a fault and 2 for bad usage.
        /// </summary>
        public static int Main(string[] args)
        {
            return Run(args, Console.Out);
        }

        /// <summary>Runs one command; a fault is printed as one line and gives 1.</summary>
        public static int Run(string[] args, TextWriter output)
        {
            // The counts include the command word itself, so "update" needs the command, store,
            // type and number, which is 4. Only add and update accept extra Prop=Value arguments;
            // any other command must match its count exactly.
            var argumentCounts = new Dictionary<string, int> { { "add", 3 }, { "list", 3 }, { "update", 4 }, { "serial", 3 }, { "install", 2 }, { "uninstall", 3 } };
            int count;
            if (args.Length == 0 || !argumentCounts.TryGetValue(args[0], out count) || args.Length < count
                || (args.Length > count && args[0] != "add" && args[0] != "update"))
            {
                output.WriteLine(Usage);
                return 2;
            }
            try
            {
                switch (args[0])
                {
                    case "add": Add(args[1], new DataType(args[2]), args.Skip(3), output); break;
                    case "list": List(args[1], new DataType(args[2]), output); break;
                    // A record number that is not a number throws FormatException, which the catch
                    // below turns into an error line and exit code 1.
                    case "update": Update(args[1], new DataType(args[2]), int.Parse(args[3], CultureInfo.InvariantCulture), args.Skip(4), output); break;
                    case "serial": Serial(args[1], args[2], output); break;
                    case "install": Install(args[1], output); break;
                    default: Uninstall(args[1], args[2], output); break;
                }
                return 0;
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                // Calls made through reflection wrap their faults in TargetInvocationException, so
                // the loop above unwraps them and the printed line names the real cause. Newlines
                // are replaced so that the message stays on one line.
                output.WriteLine("error: " + ex.GetType().Name + ": " + ex.Message.Replace(Environment.NewLine, " "));
                return 1;
            }
        }

        private static void Add(string store, DataType type, IEnumerable<string> values, TextWriter output)
        {
            // Only the helper can build the element that gets stored, so add needs it even when an
            // empty class exists.
            if (type.Helper == null) throw new InvalidOperationException(type.Interface.FullName + " has no data provider helper to create its elements");
            // With no empty class, the record is a wrapper over a fresh element named after the
            // interface, and it has no DataSourceId yet.
            IData record = type.EmptyClass != null
                ? (IData)Activator.CreateInstance(type.EmptyClass)
                : type.Wrap(new XElement(type.Interface.Name), null);
            SetValues(type, record, values);
            // Validation runs after the values are set, so the check sees the values given on the
            // command line.
            type.Helper.ValidateDataType(record);
            XElement element;
            // The helper returns the stored record and, through the out parameter, the element to
            // append. A store file that does not exist yet starts as an empty Store root.
            IData stored = type.Helper.CreateNewElement<IData>(record, out element, type.Interface.Name, ProviderName);
            XDocument document = Load(store);
            document.Root.Add(element);
            document.Save(store);
            Print(type, stored, output);
        }

        private static void List(string store, DataType type, TextWriter output)
        {
            int number = 0;
            // Only elements named after the interface's short name are read, and they are numbered
            // from 1. That is the same numbering that update's N uses.
            foreach (XElement element in Load(store).Root.Elements(type.Interface.Name))
            {
                IData record = type.Read(element);
                output.Write("#" + ++number);
                IDataId id = record.DataSourceId.DataId;
                // A key is printed only when a serializer class exists for the key's own type.
                Type serializer = id == null ? null : SerializerType(id.GetType());
                if (serializer != null)
                {
                    var key = new StringBuilder();
                    ((ISerializer)Activator.CreateInstance(serializer)).Serialize(id, key);
                    output.Write(" key: " + key);
                }
                output.WriteLine();
                Print(type, record, output);
            }
        }

        private static void Update(string store, DataType type, int number, IEnumerable<string> values, TextWriter output)
        {
            XDocument document = Load(store);
            // N=1 picks the first element; 0 or a negative N gives index -1 or less,
            // ElementAtOrDefault returns null and the next line throws.
            XElement element = document.Root.Elements(type.Interface.Name).ElementAtOrDefault(number - 1);
            if (element == null) throw new ArgumentException(store + " has no " + type.Interface.Name + " record " + number);
            // The flag makes the key come from the helper's id class constructor instead of
            // CreateDataId. Without a helper the flag has no effect.
            IData record = type.Read(element, true);
            // With an overlay, the values are held in it and CommitData copies only those onto the
            // record. Then the record writes itself into the element. This order lets the element
            // see the new values.
            if (type.Overlay != null)
            {
                var overlay = (IDataWrapper)Activator.CreateInstance(type.Overlay, record);
                SetValues(type, (IData)overlay, values);
                overlay.CommitData();
            }
            else
            {
                SetValues(type, record, values);
            }
            ((IXElementWrapper)record).CommitData(element);
            document.Save(store);
            // The record is read again from the element, so the output shows what was written and
            // not the values held in memory.
            Print(type, type.Read(element), output);
        }

        /// <summary>TYPE is a serialized class, or a data type standing for its key.</summary>
        private static void Serial(string typeName, string text, TextWriter output)
        {
            Type type = FindType(typeName);
            // An interface name stands for its key: its DataId class is serialized. If that class
            // is absent, the serializer lookup below fails with ArgumentException.
            if (type != null && type.IsInterface) type = new DataType(typeName).DataId;
            Type serializerType = type == null ? null : SerializerType(type);
            if (serializerType == null) throw new ArgumentException("No serializer for " + typeName);
            var serializer = (ISerializer)Activator.CreateInstance(serializerType);
            // The text is parsed into key/value pairs. The result is printed property by property
            // and then serialized again, so the output shows the round trip.
            object value = serializer.Deserialize(StringConversionServices.ParseKeyValueCollection(text));
            foreach (PropertyInfo property in value.GetType().GetProperties())
            {
                output.WriteLine(property.Name + "=" + Format(property.GetValue(value)));
            }
            var serialized = new StringBuilder();
            serializer.Serialize(value, serialized);
            output.WriteLine(serialized);
        }

        private static void Install(string site, TextWriter output)
        {
            // BaseDirectory is set before the installer is created, so the installer works against
            // the site's full path.
            PathUtil.BaseDirectory = Path.GetFullPath(site);
            var installer = new DebugPackageInstallerFragmentInstaller();
            // Any validation message stops the command before Install runs. Install returns
            // manifest elements, which are printed so they can be saved and given to uninstall.
            Validate(installer.Validate());
            foreach (XElement manifest in installer.Install()) output.WriteLine(manifest);
        }

        private static void Uninstall(string site, string manifest, TextWriter output)
        {
            PathUtil.BaseDirectory = Path.GetFullPath(site);
            // The uninstaller's configuration is the list of child elements of the manifest root.
            // After Uninstall, each entry's oldPath attribute is printed.
            var uninstaller = new DebugPackageInstallerFragmentUninstaller { Configuration = XDocument.Load(manifest).Root.Elements().ToList() };
            Validate(uninstaller.Validate());
            uninstaller.Uninstall();
            foreach (XElement file in uninstaller.Configuration) output.WriteLine("restored " + (string)file.Attribute("oldPath"));
        }

        private static void Validate(IEnumerable<PackageFragmentValidationResult> results)
        {
            // Any result with a message makes the joined text non-empty, and the command then
            // fails with all the messages on one line.
            string faults = string.Join("; ", results.Select(r => r.Message));
            if (faults.Length > 0) throw new InvalidOperationException(faults);
        }

        private static XDocument Load(string store)
        {
            // A new document is only built in memory here; add and update write it to disk when
            // they save.
            return File.Exists(store) ? XDocument.Load(store) : new XDocument(new XElement("Store"));
        }

        private static Type FindType(string name)
        {
            // The generated assembly is searched first, and the host library only when the name is
            // not found there.
            return Generated.GetType(name) ?? HostLibrary.GetType(name);
        }

        private static Type SerializerType(Type serialized)
        {
            // The dots in the full name become underscores: for a type A.B.C the lookup is
            // CompositeGenerated.PropertySerializers.A_B_CCustomSerializer.
            return Generated.GetType("CompositeGenerated.PropertySerializers." + serialized.FullName.Replace('.', '_') + "CustomSerializer");
        }

        private static void SetValues(DataType type, IData record, IEnumerable<string> values)
        {
            foreach (string pair in values)
            {
                // The text is split at the first '=', so "Title=a=b" sets Title to "a=b" and
                // "Title=" sets it to an empty string.
                int equals = pair.IndexOf('=');
                string name = equals < 0 ? pair : pair.Substring(0, equals);
                // Names are matched case-sensitively against the collected properties.
                PropertyInfo property = type.Properties.FirstOrDefault(p => p.Name == name);
                if (property == null || equals < 0) throw new ArgumentException(type.Interface.FullName + " has no property " + name + ", or no value given (Prop=Value)");
                property.SetValue(record, Parse(pair.Substring(equals + 1), property.PropertyType));
            }
        }

        private static void Print(DataType type, IData record, TextWriter output)
        {
            foreach (PropertyInfo property in type.Properties)
            {
                output.WriteLine("  " + property.Name + "=" + Format(property.GetValue(record)));
            }
        }

        private static object Parse(string text, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type);
            // The text "null" gives null only for nullable and reference types. A string property
            // therefore cannot hold the literal text "null", and for an int, "null" fails in
            // ChangeType.
            if (text == "null" && (underlying != null || !type.IsValueType)) return null;
            type = underlying ?? type;
            // Guid does not implement IConvertible, so it needs its own branch before ChangeType.
            if (type == typeof(Guid)) return Guid.Parse(text);
            // DateTime uses the same round-trip form that Format prints, so a printed value can be
            // given back unchanged.
            if (type == typeof(DateTime)) return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            // The invariant culture means "1.5" parses as one and a half whatever culture the
            // machine uses.
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static string Format(object value)
        {
            if (value == null) return "null";
            if (value is DateTime) return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            var array = value as Array;
            // Arrays are formatted element by element, so int[] {1, 2} prints as "[1, 2]".
            if (array != null) return "[" + string.Join(", ", array.Cast<object>().Select(Format)) + "]";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The classes that the generated code holds for one data type.</summary>
        private sealed class DataType
        {
            /// <summary>
            /// Any generated class that is not found leaves its field null, and the commands choose
            /// their path by which fields are set.
            /// </summary>
            public readonly Type Interface, DataId, XmlWrapper, Overlay, EmptyClass;
            public readonly DataProviderHelperBase Helper;
            public readonly PropertyInfo[] Properties;

            public DataType(string name)
            {
                Interface = FindType(name);
                if (Interface == null || !Interface.IsInterface) throw new ArgumentException("Unknown data type " + name);
                // "Composite.Data.Types.IPageTemplate" becomes
                // "Composite_Data_Types_IPageTemplate", the prefix of generated names such as
                // Composite_Data_Types_IPageTemplateWrapper.
                string mangled = name.Replace('.', '_');
                Type helper = Generated.GetType("CompositeGenerated.DynamicXmlDataProvider." + mangled + "DataProviderHelper");
                if (helper != null) Helper = (DataProviderHelperBase)Activator.CreateInstance(helper);
                DataId = Generated.GetType("CompositeGenerated.DynamicXmlDataProvider." + mangled + "DataId");
                XmlWrapper = Generated.GetType("CompositeGenerated.DynamicXmlDataProvider." + mangled + "Wrapper");
                Overlay = Generated.GetType("CompositeGenerated.DataWrappers." + mangled + "Wrapper");
                EmptyClass = Generated.GetType("Composite.Data.GeneratedTypes." + mangled + "EmptyClass");
                // The properties come from the interface and every interface it inherits, with
                // DataSourceId left out. When a name repeats, only its first property is kept, so
                // the interface's own properties come first.
                Properties = new[] { Interface }.Concat(Interface.GetInterfaces()).SelectMany(i => i.GetProperties())
                    .Where(p => p.Name != "DataSourceId").GroupBy(p => p.Name).Select(g => g.First()).ToArray();
            }

            /// <summary>The stored record: its key from the element, and the XML wrapper over it.</summary>
            public IData Read(XElement element, bool throughIdConstructor = false)
            {
                // Without a helper, the key is built from the DataId class's element constructor,
                // or is null if there is no such class. With a helper, the key comes from one of
                // the helper's two routes, chosen by the flag.
                IDataId id = Helper == null ? (DataId == null ? null : (IDataId)Activator.CreateInstance(DataId, element))
                    : throughIdConstructor ? (IDataId)Helper._idClassConstructor.Invoke(new object[] { element })
                    : Helper.CreateDataId(element);
                return Wrap(element, new DataSourceId(id, ProviderName, Interface));
            }

            public IData Wrap(XElement element, DataSourceId dataSourceId)
            {
                // The helper's wrapper constructor is used when there is a helper; otherwise the
                // XML wrapper's (XElement, DataSourceId) constructor is used.
                ConstructorInfo constructor = Helper != null ? Helper._wrapperClassConstructor : XmlWrapper.GetConstructor(new[] { typeof(XElement), typeof(DataSourceId) });
                return (IData)constructor.Invoke(new object[] { element, dataSourceId });
            }
        }
    }
}
