// Stand-in for Android (Mono.Android): namespaces the app imports and takes nothing from.
namespace Android.Telephony { internal class NamespacePlaceholder { } }
namespace Android.Text.Method { internal class NamespacePlaceholder { } }
namespace Javax.Crypto { internal class NamespacePlaceholder { } }
namespace Java.Security.Spec { internal class NamespacePlaceholder { } }
