// Namespaces that files import and that hold nothing the build has: declared here so the imports resolve.
namespace GameClient { }
namespace Common { }
namespace ProtoTable { }
namespace Assets.Plugins.Common.CNS.Leak { }
namespace Assets.Plugins.ResourceLoad { }
namespace Assets.Scripts.Logic.Mapeditor { }
namespace Assets.Scripts.UI { }
namespace common { }
