/*
 * Wraps the BrivaNix Puffer download service so files of the Puffer package can be checked and
 * fetched on demand. InitPuffer builds a config and starts the service with this object as its
 * callback. The service is usable only after OnInitReturn reports success. Download returns a
 * PufferRequest that is either done at once or kept in _queue until OnDownloadReturn marks it done
 * and drops it; OnDownloadProgress updates it in between. Update must be called regularly to pump
 * the service, and UninitPuffer cancels every queued task and releases the service.
 */
using Assets.Plugins.Common;
using BrivaNix.Puffer;

namespace Assets.Plugins.Resource
{
	public class PufferManager : IPufferCallBack
	{
		public const string CONFIG_NAME = "ResourcePackConfig_Puffer.bytes";

		/// <summary>
		/// Progress record shared with the caller: progress runs from 0 to 1, done turns true on
		/// completion or failure, and error is set only when the download failed.
		/// </summary>
		public class PufferRequest
		{
			public ulong taskId;
			public float progress;
			public bool done;
			public bool error;
			public string file = string.Empty;
		}

		/// <summary>
		/// Set by OnInitReturn and cleared by UninitPuffer.
		/// </summary>
		private bool _available = false;

		private IPufferMgrInterface _puffer = null;

		private PufferRequest _configRequest = null;

		/// <summary>
		/// Downloads still in flight; the callbacks find their request here by taskId.
		/// </summary>
		private ListView<PufferRequest> _queue = new ListLinqView<PufferRequest>();

		public bool Available
		{
			get { return this._available; }
		}

		public void Initialize()
		{
			return;
		}

		public void Uninitialize()
		{
			this.UninitPuffer();
		}

		public void InitPuffer(string url, string openId, string worldId)
		{
			// Re-initialising first tears down the running service and its queued tasks.
			if (this._available)
			{
				this.UninitPuffer();
			}

			PufferConfig config = new PufferConfig();
			// Files are placed under the IFS extract path in the Puffer package folder, the same
			// folder name GetResourcePath builds paths from.
			config.resDir = FileManager.CombinePath(FileManager.GetIFSExtractPath(), ResourcePackInfo.GetPkgPath(PkgType.Puffer));
			config.pufferProductId = 1065;
			config.maxDownloadSpeed = 0x000100000;
			config.maxDownTask = 3;
			config.maxDownloadsPerTask = 3;
			config.pufferServerUrl = Localize.GetString("BrivaNixPufferServerUrl");
			config.userId = openId;

			Log.LogD("PufferManager - InitPuffer(): initialize puffer with config:\nresDir:{0},\nurl:{1},\nuserId:{2},\nworldId:{3}", config.resDir, url, openId, worldId);
			
			PufferFactory.GetInstance().CreatePufferMgr();
			this._puffer = PufferFactory.GetInstance().GetPufferMgr();
			// Initialisation finishes asynchronously: Available stays false until OnInitReturn
			// reports success, so IsValid and Download refuse work until then.
			this._puffer.InitResManager(config, this);

		}

		//退出puffer
		public void UninitPuffer()
		{
			Log.LogD("PufferManager - UninitPuffer()");

			if (this._puffer != null)
			{
				// Each queued task is removed from the service before the service is shut down.
				for (int i = 0; i < this._queue.Count; i++)
				{
					PufferRequest request = this._queue[i];
					this._puffer.RemoveTask(request.taskId);
				}
				this._puffer.UnInitResManager();

				PufferFactory.GetInstance().ReleasePufferMgr();
				this._puffer = null;
			}
			this._available = false;
			this._queue.Clear();
		}

		public bool IsValid(string resource)
		{
            if (this._available == false)
            {
                return false;
            }

			// uint.MaxValue is the service's answer for a file it does not know.
			uint fileID = PufferFactory.GetInstance().GetPufferMgr().GetFileId(resource);
			if (fileID == uint.MaxValue)
			{
				return false;
			}

            return PufferFactory.GetInstance().GetPufferMgr().IsFileReady(fileID);
		}

		public string GetResourcePath(string resource)
		{
			return FileManager.CombinePaths(FileManager.GetIFSExtractPath(), "Puffer", resource);
		}

		public PufferRequest Download(string resource)
		{
			if (!this._available)
			{
                Log.LogE("PufferManager - Download(): puffer is not available for downloading file:{0}", resource);
				return null;
			}

			uint fileID = PufferFactory.GetInstance().GetPufferMgr().GetFileId(resource);
			if (fileID == uint.MaxValue)
			{
                Log.LogE("PufferManager - Download(): invalid file id for file {0}", resource);
				return null;
			}

			PufferRequest request = new PufferRequest();
			request.file = resource;

			// A file already on disk gives a finished request that is never queued and keeps
			// taskId 0.
			if (PufferFactory.GetInstance().GetPufferMgr().IsFileReady(fileID))
			{
				request.done = true;
				request.error = false;
			}
			else
			{
				// ulong.MaxValue marks a task the service could not create, and Download then
				// returns null like the other failure cases.
				ulong taskid = PufferFactory.GetInstance().GetPufferMgr().DownloadFile(fileID, true, 10);
				if (taskid == ulong.MaxValue)
				{
					Log.LogE("PufferManager - Download(): invalid task id for file {0}", resource);
					return null;
				}

				request.taskId = taskid;
				request.done = false;
				this._queue.Add(request);
			}

			return request;
		}

		public void RemoveDownload(PufferRequest request)
		{
			if (request == null)
			{
				return;
			}
			if (!this._available)
			{
				return;
			}

			// Matching is by taskId, so a request that was ready at once and never queued finds no
			// entry and nothing is cancelled.
			for (int i = 0; i < this._queue.Count; i++)
			{
                if (request.taskId == this._queue[i].taskId)
				{
					this._puffer.RemoveTask(request.taskId);
                    this._queue.RemoveAt(i);
                    break;
				}
			}
		}

		public void Update()
		{
			if (this._puffer != null)
			{
				// Pumps the service whenever it exists, even before initialisation has succeeded.
				this._puffer.Update();
			}
		}

		#region IPufferCallback

		public void OnInitReturn(bool isSuccess, uint errorCode)
		{
			// On failure the manager stays unavailable, and a later InitPuffer call is needed to
			// try again.
			this._available = isSuccess;
			if (!isSuccess)
			{
                Log.LogE("PufferManager - OnInitReturn(): initialize puffer failed, errorCode:{0}", errorCode);
			}
			else
			{
                Log.LogD("PufferManager - OnInitReturn(): initialize succeed");
			}
		}

		public void OnInitProgress(PufferInitStage stage, uint nowSize, uint totalSize)
		{
			Log.LogD("PufferManager - OnInitProgress(): stage = {0}", stage);
		}

		public void OnDownloadReturn(ulong taskId, uint fileid, bool isSuccess, uint errorCode)
		{
			for (int i = 0; i < this._queue.Count; i++)
			{
				PufferRequest request = this._queue[i];
				// Finished requests leave the queue, so later progress reports or cancel calls for
				// the same task find nothing.
				if (request.taskId == taskId)
				{
					request.done = true;
					request.error = !isSuccess;
					this._queue.RemoveAt(i);
					if (!isSuccess)
					{
                        Log.LogE("PufferManager - OnDownloadReturn(): download failed, faile:{0}, errorCode:{1}", request.file, errorCode);
					}
					break;
				}
			}
		}

		public void OnDownloadProgress(ulong taskId, ulong nowSize, ulong totalSize)
		{
			// A zero total would make the ratio NaN or infinite, so such reports are ignored.
			if (totalSize == 0)
			{
				return;
			}

			for (int i = 0; i < this._queue.Count; i++)
			{
				PufferRequest request = this._queue[i];
				if (request.taskId == taskId)
				{
					// Example: 512 of 2048 bytes gives progress 0.25.
					request.progress = (float)nowSize / (float)totalSize;
					break;
				}
			}
		}

		#endregion
	}
}
