// Stand-ins for namespaces of Java's class library (java.util, java.util.zip, java.text, java.net)
// as bound by Mono.Android: the app only names them in `using` directives, so each holds only an
// internal placeholder.
namespace Java.Util { internal static class NamespacePlaceholder { } }
namespace Java.Util.Zip { internal static class NamespacePlaceholder { } }
namespace Java.Text { internal static class NamespacePlaceholder { } }
namespace Java.Net { internal static class NamespacePlaceholder { } }
