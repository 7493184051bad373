/*
 * Base class for a scene host. vInitialize switches the shared HostUpdator singleton on and
 * registers this instance as its scene host. vUnInitialize switches it off, clears its update
 * hosters, unregisters the host and removes this object's handlers from the EventService
 * singleton. vUpdate and vLateUpdate are empty hooks for subclasses.
 */
using Assets.Scripts.Framework.GFX.GFXEntity;
using Assets.Scripts.GFX.SceneManager;
using Assets.Scripts.GameLogic;
using UnityEngine;
using Assets.Scripts.Framework.CoreSystem;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;

namespace Assets.Scripts.Logic.SceneHost
{
    public class SceneHostBase
    {
        public void SetActive(bool active)
        {
            Singleton<HostUpdator>.GetInstance().SetActive(active);
        }

        public virtual void vInitialize()
        {
            Singleton<HostUpdator>.GetInstance().SetActive(true);
            Singleton<HostUpdator>.GetInstance().SetSceneHost(this);
        }

        public virtual void vUnInitialize()
        {
            Singleton<HostUpdator>.GetInstance().SetActive(false);
           Singleton<HostUpdator>.GetInstance().ClearAllUpdateHoster();
           Singleton<HostUpdator>.GetInstance().SetSceneHost(null);
            Singleton<EventService>.GetInstance().RemoveEventHandler(this);
        }

        public virtual void vUpdate()
        {
        }
        public virtual void vLateUpdate()
        {
        }

    }
}
