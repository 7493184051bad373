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

        // Play state: the time played so far, false while paused, true once it has ended or was stopped.
        public float time;
        public bool enabled = true;
        public bool finished;
        // Effects made under the action's first object (ActionService's is_as_child), and the objects destroyed when it stops.
        public bool asChild;
        public ListView<GameObject> tempObjects = new ListView<GameObject>();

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
        /// Fills the slots in order with the given objects (more objects than slots add slots).
        /// </summary>
        public void SetGameObjects(GameObject[] _gameObjects)
        {
            ResetGameObjects();
            for (int i = 0; _gameObjects != null && i < _gameObjects.Length; i++)
            {
                if (i < gameObjects.Count)
                {
                    gameObjects[i] = _gameObjects[i];
                }
                else
                {
                    gameObjects.Add(_gameObjects[i]);
                }
            }
        }

        /// <summary>
        /// Starts from time 0: every event hears OnActionStart; the first Update runs the events due at 0.
        /// </summary>
        public void Play()
        {
            time = 0f;
            finished = false;
            for (int i = 0; i < tracks.Count; i++)
            {
                tracks[i].Reset();
                for (int j = 0; j < tracks[i].trackEvents.Count; j++)
                {
                    tracks[i].trackEvents[j].OnActionStart(this);
                }
            }
        }

        /// <summary>
        /// Plays on by deltaTime unless paused or finished: the tracks of the device's LOD run
        /// their events up to the new time. At its length the action ends, or starts over when it loops.
        /// </summary>
        public void Update(float deltaTime, int lod)
        {
            if (!enabled || finished)
            {
                return;
            }
            time += deltaTime;
            float now = (length > 0f && time > length) ? length : time;
            for (int i = 0; i < tracks.Count; i++)
            {
                if (tracks[i].enabled && tracks[i].lod <= lod)
                {
                    tracks[i].Process(now);
                }
            }
            for (int i = 0; i < tracks.Count; i++)
            {
                if (tracks[i].enabled && tracks[i].lod <= lod)
                {
                    tracks[i].PostProcess(now);
                }
            }
            if (time < length)
            {
                return;
            }
            if (loop && length > 0f)
            {
                for (int i = 0; i < tracks.Count; i++)
                {
                    tracks[i].LeaveAll();
                    tracks[i].Reset();
                }
                time -= length;
            }
            else
            {
                Stop(false);
            }
        }

        /// <summary>
        /// Ends the action: the duration events still running leave and every event hears OnActionStop (on a forced
        /// stop only the tracks marked to run it), then the objects it made are destroyed.
        /// </summary>
        public void Stop(bool forceStop)
        {
            if (finished)
            {
                return;
            }
            finished = true;
            for (int i = 0; i < tracks.Count; i++)
            {
                if (forceStop && !tracks[i].execOnForceStopped)
                {
                    continue;
                }
                tracks[i].LeaveAll();
                for (int j = 0; j < tracks[i].trackEvents.Count; j++)
                {
                    tracks[i].trackEvents[j].OnActionStop(this);
                }
            }
            for (int i = 0; i < tempObjects.Count; i++)
            {
                if (tempObjects[i] != null)
                {
                    Object.Destroy(tempObjects[i]);
                }
            }
            tempObjects.Clear();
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
