/*
 * Tracks one bundle load for its callers, combining its own state with child requests, dependency
 * requests and an optional puffer download. Instances come from a static pool: Create hands out
 * the most recently returned instance or a new one. Destroy resets a request and returns its
 * children and dependencies to the pool, recursively. The pool's dictionary stops one instance
 * being pooled twice until it is handed out again.
 */
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource
{
    public class BundleRequestPool
    {
        private ListView<BundleRequest> _pool = new ListView<BundleRequest>();
        private DictionaryView<BundleRequest, bool> _backup = new DictionaryView<BundleRequest, bool>();

        public BundleRequest Create()
        {
            if (_pool.Count > 0)
            {
                BundleRequest br = _pool[_pool.Count - 1];
                _pool.RemoveAt(_pool.Count - 1);
                // Removing the entry when handing out lets the same instance be pooled again after
                // its next Destroy.
                if (_backup.ContainsKey(br))
                {
                    _backup.Remove(br);
                }
                return br;
            }
            return new BundleRequest();
        }
        public void Destroy(BundleRequest br)
        {
            if (br == null) return;

            if (_backup.ContainsKey(br)) return;

            _backup.Add(br, true);
            _pool.Add(br);
        }
    }

	public class BundleRequest
	{
        private static BundleRequestPool _pool = new BundleRequestPool();
        

		private ListView<BundleRequest> _children;
        private ListView<BundleRequest> _dependency;
        public PufferManager.PufferRequest pufferRequest;

        /// <summary>
        /// With any children, only the children decide, ignoring dependencies, the puffer download
        /// and the own flag. Otherwise every dependency and any puffer download must be finished
        /// before the own flag counts.
        /// </summary>
        public bool isDone
		{
			get
			{
				if (_children != null && _children.Count > 0)
				{
					for (int i = 0; i < _children.Count; ++i)
					{
						if (!_children[i].isDone)
						{
							return false;
						}
					}
                    return true;
				}

                if (_dependency != null)
                {
                    for (int i = 0; i < _dependency.Count; ++i)
                    {
                        if (!_dependency[i].isDone)
                        {
                            return false;
                        }
                    }
                }

                if (pufferRequest != null && !pufferRequest.done)
                {
                    return false;
                }

                return _done;
			}
            set
            {
                _done = value;
            }
		}
		/// <summary>
		/// Returns the first non-empty error from dependencies, then children, then a failed puffer
		/// download, and otherwise its own value; this order differs from isDone.
		/// </summary>
		public string error
		{
			get
			{
                if (_dependency != null && _dependency.Count > 0)
                {
                    for (int i = 0; i < _dependency.Count; ++i)
                    {
                        if (!string.IsNullOrEmpty(_dependency[i].error))
                        {
                            return _dependency[i].error;
                        }
                    }
                }

				if(_children != null && _children.Count > 0)
				{
					for(int i = 0; i < _children.Count; ++i)
					{
						if(!string.IsNullOrEmpty(_children[i].error))
						{
							return _children[i].error;
						}
					}
				}

                if (pufferRequest != null && pufferRequest.error)
                {
                    return "puffer download failed.";
                }

				return _error;
			}
			set
			{
				_error = value;
			}
		}
		/// <summary>
		/// With children, this is their plain mean. Otherwise it averages its own value with each
		/// dependency equally. Example: own 1.0 and dependencies at 0.5 and 0 give 1.5 / 3 = 0.5.
		/// </summary>
		public float progress
		{
			get
			{
				if(_children != null && _children.Count > 0)
				{
					float p = 0;
					for(int i = 0; i < _children.Count; ++i)
					{
						p += _children[i].progress;
					}
					return p / _children.Count;
				}

                float progress = _progress;
                int count = 1;
                if (_dependency != null && _dependency.Count > 0)
                {
                    count += _dependency.Count;
                    for (int i = 0; i < _dependency.Count; ++i)
                    {
                        progress += _dependency[i].progress;
                    }
                }

                return progress / count;
			}
			set
			{
				_progress = value;
			}
		}
        public ListView<string> resources
        {
            get { return _resources; }
        }

		public void Add(BundleRequest child)
		{
			if (_children == null)
			{
				_children = new ListView<BundleRequest>();
			}
			_children.Add(child);
		}
        public void AddDependency(BundleRequest dependency)
        {
            if (_dependency == null)
            {
                _dependency = new ListView<BundleRequest>();
            }
            _dependency.Add(dependency);
        }
        public void AddResource(string resource)
        {
            if (_resources == null)
            {
                _resources = new ListView<string>();
            }
            _resources.Add(resource);
        }
		/// <summary>
		/// Sets the own flag here and on children recursively but not on dependencies, so isDone
		/// can still be false while a dependency or download is pending.
		/// </summary>
		public void MarkDone()
		{
			if (_children != null && _children.Count > 0)
			{
				for (int i = 0; i < _children.Count; ++i)
				{
					_children[i].MarkDone();
				}
			}
			_done = true;
		}

		public static BundleRequest Create()
		{
            return _pool.Create();
		}
        /// <summary>
        /// Returns children and dependencies to the pool, but not this instance. The setters then
        /// reset only the own fields.
        /// </summary>
        public void Destroy()
        {
            if (_children != null)
            {
                for (int i = 0; i < _children.Count; ++i)
                {
                    _children[i].Destroy();
                    _pool.Destroy(_children[i]);
                }
                _children.Clear();
            }
            if (_dependency != null)
            {
                for (int i = 0; i < _dependency.Count; ++i)
                {
                    _dependency[i].Destroy();
                    _pool.Destroy(_dependency[i]);
                }
                _dependency.Clear();
            }
            if (_resources != null)
            {
                _resources.Clear();
            }

            pufferRequest = null;
            progress = 0;
            error = string.Empty;
            isDone = false;
        }

        private bool _done;
		private string _error;
		private float _progress;

        private ListView<string> _resources;
	}
}
