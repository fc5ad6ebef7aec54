// Stand-ins for namespaces the scripts import but use no type of: Boo's and UnityScript's runtimes
// and Coherent UI's binding. Each holds one empty marker so that the namespace exists.
namespace Boo.Lang { public static class Namespace { } }
namespace Boo.Lang.Runtime { public static class Namespace { } }
namespace UnityScript.Lang { public static class Namespace { } }
namespace Coherent.UI.Binding { public static class Namespace { } }
