/*
 * Registers Wwise game objects with AkSoundEngine under ids from one counter, the constructor
 * taking the first for the default emitter. AddEmitter registers and places an object's emitter,
 * Update re-places those marked to move, RemoveEmitter unregisters one by id, and Destroy
 * unregisters them all along with the default.
 */
using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Framework.AudioService
{
    /// <summary>
    /// The Wwise game objects that events are posted on: one default emitter with no position, and one
    /// per game object that posts a sound, placed where it is (and kept there each frame when it moves).
    /// Ids start at 1; 0 means none.
    /// </summary>
    public class AudioEmitter
    {
        private struct Emitter
        {
            public int ID;
            public GameObject Go;
            public bool Move;
        }

        private readonly ListView<Emitter> _emitters = new ListView<Emitter>();
        private int _lastID;
        private readonly int _defaultEmitter;

        public AudioEmitter()
        {
            // The counter starts at 0, so the default emitter is always id 1 and later ones 2, 3
            // and on; removed ids are never given out again.
            _defaultEmitter = ++_lastID;
            AkSoundEngine.RegisterGameObj((uint)_defaultEmitter, "Default Emitter");
        }

        public int DefaultEmitter
        {
            get { return _defaultEmitter; }
        }

        public int AddEmitter(GameObject go, bool move)
        {
            if (go == null)
            {
                // 0 stands for no emitter; RemoveEmitter ignores it.
                return 0;
            }
            Emitter emitter = new Emitter { ID = ++_lastID, Go = go, Move = move };
            AkSoundEngine.RegisterGameObj((uint)emitter.ID, go.name);
            // Placed once here, so an emitter that does not move stays where its object was when
            // added.
            SetPosition(emitter);
            _emitters.Add(emitter);
            return emitter.ID;
        }

        public void RemoveEmitter(int id)
        {
            if (id == 0)
            {
                return;
            }
            // Linear search by id; an id not in the list is ignored.
            for (int i = 0; i < _emitters.Count; ++i)
            {
                if (_emitters[i].ID == id)
                {
                    AkSoundEngine.UnregisterGameObj((uint)id);
                    _emitters.RemoveAt(i);
                    return;
                }
            }
        }

        public void Update()
        {
            for (int i = 0; i < _emitters.Count; ++i)
            {
                if (_emitters[i].Move)
                {
                    SetPosition(_emitters[i]);
                }
            }
        }

        public void Destroy()
        {
            for (int i = 0; i < _emitters.Count; ++i)
            {
                AkSoundEngine.UnregisterGameObj((uint)_emitters[i].ID);
            }
            _emitters.Clear();
            AkSoundEngine.UnregisterGameObj((uint)_defaultEmitter);
        }

        private static void SetPosition(Emitter emitter)
        {
            // An object destroyed after being added leaves its emitter at the last position set.
            if (emitter.Go == null)
            {
                return;
            }
            Vector3 position = emitter.Go.transform.position;
            AkSoundEngine.SetObjectPosition((uint)emitter.ID, position.x, position.y, position.z);
        }
    }
}
