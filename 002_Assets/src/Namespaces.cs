// Namespaces that files import and that hold nothing the build has: declared here so the imports resolve.
namespace Assets.Plugins.Common.CNS.Leak { }
namespace Assets.Scripts.Framework.Audio { }
namespace Assets.Scripts.GameLogic { }
namespace Assets.Scripts.GameSystem { }
namespace Assets.Scripts.UI { }
namespace Common { }
namespace Common.Utils { }
namespace DataModel { }
namespace Framework.UI { }
namespace GameClient { }
namespace ProtoTable { }
namespace ScriptableObjects { }
namespace ScrollBank { }
namespace StageService { }
