// Stand-in for Android (Mono.Android): namespaces the app imports and takes nothing from yet.
namespace Android.Widget { internal class NamespacePlaceholder { } }
namespace Android.Net { internal class NamespacePlaceholder { } }
namespace Android.Views.InputMethods { internal class NamespacePlaceholder { } }
namespace Android.Graphics { internal class NamespacePlaceholder { } }
namespace Android.Telephony { internal class NamespacePlaceholder { } }
namespace Android.Content.PM { internal class NamespacePlaceholder { } }
namespace Javax.Crypto { internal class NamespacePlaceholder { } }
namespace Java.Security { internal class NamespacePlaceholder { } }
namespace Java.Security.Spec { internal class NamespacePlaceholder { } }
