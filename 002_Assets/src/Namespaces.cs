// Namespaces that files import and that hold nothing the build has: declared here so the imports resolve.
namespace GameClient { }
namespace Common { }
namespace ProtoTable { }
namespace Assets.Plugins.Common.Configuration { }
namespace Assets.Scripts.Framework.NetService { }
namespace ClientSystemConfig { }
namespace Crocodile.Protocol { }
namespace DataTable { }
namespace GameNetSystem { }
namespace Midas.Comm { }
namespace PandoraLogger { }
