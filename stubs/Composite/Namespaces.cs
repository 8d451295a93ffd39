// Stand-in for the host library (assembly Composite): namespaces that the generated files import
// and use nothing from. Each holds one empty internal class so that the using lines resolve.
namespace Composite.Core.Linq { internal static class NamespaceMarker { } }
namespace Composite.Core.Xml { internal static class NamespaceMarker { } }
namespace Composite.Core.Runtime { internal static class NamespaceMarker { } }
namespace Composite.Core.Extensions { internal static class NamespaceMarker { } }
namespace Composite.Core.ResourceSystem { internal static class NamespaceMarker { } }
namespace Composite.Core.Logging { internal static class NamespaceMarker { } }
namespace Composite.Types { internal static class NamespaceMarker { } }
namespace Composite.Logging { internal static class NamespaceMarker { } }
namespace Composite.Data.Foundation.PluginFacades { internal static class NamespaceMarker { } }
namespace Composite.Data.Foundation.DataTypeDescriptors { internal static class NamespaceMarker { } }
namespace Composite.Data.Foundation.Validation { internal static class NamespaceMarker { } }
namespace Composite.Data.Validation.ClientValidationRules { internal static class NamespaceMarker { } }
namespace Composite.Data.ProcessControlled.ProcessControllers.GenericPublishProcessController { internal static class NamespaceMarker { } }
namespace Composite.Data.Plugins.DataProvider.Streams { internal static class NamespaceMarker { } }
namespace Composite.Data.Plugins.DataProvider.Streamed { internal static class NamespaceMarker { } }
namespace Composite.Data.Foreign { internal static class NamespaceMarker { } }
namespace Composite.Data.Transactions { internal static class NamespaceMarker { } }
namespace Composite.Data.DynamicTypes { internal static class NamespaceMarker { } }
namespace Composite.Plugins.Elements.ElementProviders.VirtualElementProvider { internal static class NamespaceMarker { } }
