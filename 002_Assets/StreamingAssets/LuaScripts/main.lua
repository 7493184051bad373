-- Stand-in of the game's Lua scripts, which are not part of the sources: the global services and functions that the C#
-- side binds when the Lua framework starts (LuaFramework, LuaEvent, LuaSchedule, LuaBehaviourBridge, LuaMvc) and that
-- the level editor's boot calls, in their plainest working form. No Lua module handles an event, a network message or
-- a UI state here.

LogLevel = 0

function SetLogLevel(level)
    LogLevel = level
end

EventService = {}

function EventService.IsEventHandle(id)
    return false
end

function EventService.OnEvent(id, arg)
    return false
end

function EventService.OnUIEvent(id)
end

ScheduleService = { time = 0 }

function ScheduleService.OnUpdate(deltaTime)
    ScheduleService.time = ScheduleService.time + deltaTime
end

MVCService = {}

function MVCService.OnModalClose(prefabPath)
end

function MVCService.OnDisableUIPrefabRender(prefabPath)
end

function MVCService.OnShowFullScreen(show)
end

function MVCService.ActivePrefabClassCookie(active, className, instanceID, cookie)
end

NetworkService = {}

function NetworkService.IsNetworkMessage(msgID)
    return false
end

function NetworkService.NetworkMessage(msgID, buffer)
    return false
end

AssetService = {}

function AssetService.OnAssetCollection(gameState, uiState)
end

function AssetService.OnLoadAssetCompleted(callbackID, name, result)
end

function AssetService.OnCustomLoadAssetCount()
    return 0
end

function AssetService.OnCustomLoadAsset()
    return 0
end

MaintenanceService = {}

function MaintenanceService.CollectGarbage(full)
    collectgarbage(full and "collect" or "step")
end

function MaintenanceService.GetMemUsed()
    return math.floor(collectgarbage("count"))
end

ConditionInteraction = {}

function ConditionInteraction.CSCheckRedPointShowByParam(nodeName, paramClass, paramValue)
    return false
end

function ConditionInteraction.RegisterCSGlobalListener(nodeName)
end

function ConditionInteraction.UnRegisterCSGlobalListener(nodeName)
end

NewbieGuideService = {}

function NewbieGuideService.OnNewbieGuideEventDelegate(eventType, go, dropGo, actionType, isBlank)
    return false
end

function NewbieGuideService.IsNewbieGuideHasTrigger()
    return false
end

function NewbieGuideService.HasHallNewbieGuideTrigger()
    return false
end

function NewbieGuideService.IsMainLineCompleteForCSharp(id)
    return false
end

NewbieGuideEditor = {}

function NewbieGuideEditor.EditorCall(callName, param)
    return nil
end

PopupShowService = {}

function PopupShowService.CSPrintAllShowCase()
end

function QuerySceneAttribute(attr)
    return nil
end

function QuerySceneAttributeByParam(attr, param)
    return nil
end

function QuerySceneAction(triggerID)
    return nil
end

function QueryBluePrint()
    return nil
end

function QuerySceneInfo()
    return nil
end

function QueryNpcInfo()
    return nil
end

function CheckCreateLocalTrigger()
end

function WriteSceneAction(data)
end

function WriteNpcInfo(data)
end

SceneService = {}

function SceneService.TransLuaMessage(messages)
end

UnionMinerMediator = {}

function UnionMinerMediator.Test()
end

BehaviourService = { count = 0 }

function BehaviourService.Create(classname, go)
    BehaviourService.count = BehaviourService.count + 1
    return BehaviourService.count, 0
end

function BehaviourService.Invoke(id, flag)
end

-- The level editor's entry: there is no editor to open here; it notes that it was started.
LevelEditor = { started = false }

function __LevelEditorBoot()
    LevelEditor.started = true
    print("__LevelEditorBoot")
end
