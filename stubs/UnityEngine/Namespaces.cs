// Stand-in: namespaces that scripts only name in a `using` line, declared empty so they compile.
namespace UnityEngine.UI { }
namespace UnityEngine.Networking { }
namespace UnityEngine.SocialPlatforms { }
namespace UnityEngine.SocialPlatforms.Impl { }
namespace Unity.VisualScripting { }
namespace SimpleJSON { }
namespace Google.Play.Review { }
