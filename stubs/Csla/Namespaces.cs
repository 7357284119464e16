// Stand-in for the CSLA.NET namespaces the project's files import but take no type from
// (Csla.Config, .Data, .DataPortalClient, .Rules, .Rules.CommonRules, .Security, .Serialization,
// .Serialization.Mobile, .Server): each needs to exist for its using directive to compile.
namespace Csla.Config { internal static class NamespaceMarker { } }
namespace Csla.Data { internal static class NamespaceMarker { } }
namespace Csla.DataPortalClient { internal static class NamespaceMarker { } }
namespace Csla.Rules { internal static class NamespaceMarker { } }
namespace Csla.Rules.CommonRules { internal static class NamespaceMarker { } }
namespace Csla.Security { internal static class NamespaceMarker { } }
namespace Csla.Serialization { internal static class NamespaceMarker { } }
namespace Csla.Serialization.Mobile { internal static class NamespaceMarker { } }
namespace Csla.Server { internal static class NamespaceMarker { } }
