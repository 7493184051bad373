// Namespaces that files import and that hold nothing the build has: declared here so the imports resolve.
namespace tsf4g_csharp { }
namespace tsf4g_csharp_interface { }
namespace ResDefine { }
namespace Assets.Scripts.Common { }
namespace databin { }
namespace Assets.Plugins.PlatformService.VersionUpdate { }
namespace BrivaNix.HttpDNS { }
namespace Midas.Comm { }
namespace Base.Async { }
namespace Game { }
