// Namespaces that files import and that hold nothing the build has: declared here so the imports resolve.
namespace GameClient { }
namespace Common { }
namespace ProtoTable { }
namespace Assets.ResourcesExt.Prefabs.Buff { }
namespace Assets.Scripts.GameSystem { }
namespace base_action { }
