// Stand-in for the UnityScript runtime (Boo.Lang, Boo.Lang.Runtime) and the engine's
// UnityEngine.SocialPlatforms: scripts import these namespaces and call nothing in them. A
// namespace only reaches another assembly through a type, so each holds one hidden marker.
namespace Boo.Lang { internal static class Marker { } }
namespace Boo.Lang.Runtime { internal static class Marker { } }
namespace UnityEngine.SocialPlatforms { internal static class Marker { } }
