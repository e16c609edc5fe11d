// Stand-ins for Android and Apache/JSON namespaces of Mono.Android that the app only names in `using`
// directives (Android.Media's Stream is the target of an alias): each holds only what is named.
namespace Android.Media
{
    public enum Stream
    {
        Music = 3,
    }
}

namespace Android.Hardware { internal static class NamespacePlaceholder { } }
namespace Android.Database { internal static class NamespacePlaceholder { } }
namespace Android.Database.Sqlite { internal static class NamespacePlaceholder { } }
namespace Android.Nfc { internal static class NamespacePlaceholder { } }
namespace Android.Graphics.Fonts { internal static class NamespacePlaceholder { } }
namespace Org.Json { internal static class NamespacePlaceholder { } }
namespace Org.Apache.Http { internal static class NamespacePlaceholder { } }
namespace Org.Apache.Http.Authentication { internal static class NamespacePlaceholder { } }
namespace Org.Apache.Http.Protocol { internal static class NamespacePlaceholder { } }
namespace Org.Apache.Http.Params { internal static class NamespacePlaceholder { } }
namespace Org.Apache.Http.Impl.Client { internal static class NamespacePlaceholder { } }
namespace Org.Apache.Http.Client { internal static class NamespacePlaceholder { } }
namespace Org.Apache.Http.Client.Methods { internal static class NamespacePlaceholder { } }
