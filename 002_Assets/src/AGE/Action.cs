using System.Collections.Generic;
using Assets.Plugins.Common;
using UnityEngine;

namespace AGE
{
    /// <summary>
    /// An action: tracks of timed events played over its length. The events act on the action's
    /// game objects (slots named by its template objects) and read its named parameters.
    /// </summary>
    public class Action
    {
        private static int s_instanceCount;

        private readonly int m_instanceID;

        public string actionName = string.Empty;
        public float length;
        public bool loop;
        public string tag = string.Empty;
        public ActionRefParam refParams = new ActionRefParam();
        public List<GameObject> gameObjects = new List<GameObject>();
        public ListView<TemplateObject> templateObjects = new ListView<TemplateObject>();
        public ListView<Track> tracks = new ListView<Track>();

        public Action()
        {
            s_instanceCount++;
            m_instanceID = s_instanceCount;
        }

        public int GetInstanceID()
        {
            return m_instanceID;
        }

        /// <summary>
        /// Null for an id outside the slots or a slot not filled.
        /// </summary>
        public GameObject GetGameObject(int id)
        {
            if (id < 0 || id >= gameObjects.Count)
            {
                return null;
            }
            return gameObjects[id];
        }

        /// <summary>
        /// Makes this action a playable copy of _src: same data, its own events and empty slots.
        /// </summary>
        public void InstantiateSelf(Action _src)
        {
            actionName = _src.actionName;
            length = _src.length;
            loop = _src.loop;
            tag = _src.tag;
            templateObjects = _src.templateObjects;
            refParams.CopyFrom(_src.refParams);
            tracks.Clear();
            for (int i = 0; i < _src.tracks.Count; i++)
            {
                tracks.Add(_src.tracks[i].Clone(this));
            }
            ResetGameObjects();
        }

        /// <summary>
        /// One slot for each template object id, all empty.
        /// </summary>
        public void ResetGameObjects()
        {
            gameObjects.Clear();
            for (int i = 0; i < templateObjects.Count; i++)
            {
                while (templateObjects[i].id >= gameObjects.Count)
                {
                    gameObjects.Add(null);
                }
            }
        }

        /// <summary>
        /// Gives up the action's events, slots and parameters.
        /// </summary>
        public void Reset()
        {
            for (int i = 0; i < tracks.Count; i++)
            {
                for (int j = 0; j < tracks[i].trackEvents.Count; j++)
                {
                    tracks[i].trackEvents[j].OnRelease();
                }
            }
            tracks.Clear();
            gameObjects.Clear();
            templateObjects = new ListView<TemplateObject>();
            refParams.Clear();
        }
    }
}
