// Replacement of Il2CppInterop and of the other native assemblies' proxies: the namespaces that the
// proxies name in using lines and take nothing from. A namespace of another assembly is seen only
// through a type in it, so each holds one empty marker.
namespace Il2CppInterop.Common { internal static class Namespace { } }
namespace Il2CppInterop.Common.XrefScans { internal static class Namespace { } }
namespace Il2CppInterop.Runtime.Attributes { internal static class Namespace { } }
namespace Il2CppInterop.Runtime.Injection { internal static class Namespace { } }
namespace Il2CppInterop.Runtime.InteropTypes.Fields { internal static class Namespace { } }
namespace Il2CppInterop.Runtime.Runtime { internal static class Namespace { } }
namespace Facepunch { internal static class Namespace { } }
namespace Facepunch.Utility { internal static class Namespace { } }
