/*
 * Packs per-actor portrait textures into one shared RenderTexture atlas, giving each actor a
 * square cell in first-come order. Prepare stores the sizes and material paths, resets the
 * actor-to-cell map, frees any old atlas, creates the queue lists and loads the two materials. The
 * atlas itself is built lazily by CheckCombineTexture. A portrait is either drawn at once by
 * BatchHeadToTexture, or queued by AddTextureToWaitQueue and drawn with the rest by
 * BatchMultTexture. A cell's column is order % _cuttingNum and its row is order / _cuttingNum.
 * Self portraits use the blue material and all others the red one.
 */
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Plugins.Common.Configuration;
using DataTable;

namespace Assets.Scripts.Framework.GFX
{
    public class RuntimeTextureBatcher
    {
        /// <summary>
        /// Maps an actor id to its cell order. A new order equals the map's count at insertion, so
        /// orders run 0, 1, 2… with no gaps until LogicClean or Prepare clears the map. IsBatched
        /// tests presence here.
        /// </summary>
        private DictionaryView<int, int> actorIdMap = new DictionaryView<int, int>();

        private string _headmatBluePath = string.Empty;

        private string _headmatRedPath = string.Empty;

        private int _renderTextureWidth = 512;

        private int _renderTextureHeight = 512;

        /// <summary>
        /// Number of cells per atlas row, used as both modulo and divisor. Prepare replaces values
        /// of zero or less with 4, so neither operation ever sees zero.
        /// </summary>
        private int _cuttingNum = 4;

        private Material headmat_blue;

        private Material headmat_red;

        private uint coroutineId;

        /// <summary>
        /// The shared atlas. CheckCombineTexture creates it on demand, and both Prepare and Clean
        /// release and null it.
        /// </summary>
        private RenderTexture _combineHead;

        /// <summary>
        /// These three lists run in parallel, so index i in each describes the same queued
        /// portrait. AddTextureToWaitQueue fills them and BatchMultTexture drains them. They exist
        /// only after Prepare, and Clean sets them to null.
        /// </summary>
        private ListView<Texture> mSourceList;

        private ListView<int> mActorIDList;

        private ListView<bool> mIsSelf;

        /// <summary>
        /// Cell edge in pixels for queued portraits. Each AddTextureToWaitQueue call overwrites it,
        /// so a whole batch is drawn at the size queued last.
        /// </summary>
        int mSize;

        /// <summary>
        /// Builds the atlas at the size last given to Prepare and clears it, so cells not yet drawn
        /// stay transparent.
        /// </summary>
        private void CheckCombineTexture()
        {
            if (_combineHead == null)
            {
                _combineHead = new RenderTexture(_renderTextureWidth, _renderTextureHeight, 0, RenderTextureFormat.ARGB32);

                ClearCombineTexture();
            }
        }

        private void ClearCombineTexture()
        {
            // Saves and restores the active render target so other rendering is unaffected. Only
            // the colour buffer is cleared, to fully transparent; depth is left alone.
            RenderTexture rt = RenderTexture.active;
            RenderTexture.active = _combineHead;
            GL.Clear(false, true, new Color(0, 0, 0, 0));
            RenderTexture.active = rt;

        }

        public bool IsBatched(int idx)
        {
            return actorIdMap.ContainsKey(idx);
        }

        /// <summary>
        /// Because the atlas is created here if missing, a caller always gets a valid texture, even
        /// before any portrait is drawn.
        /// </summary>
        public Texture GetCombineHead()
        {
            CheckCombineTexture();

            return _combineHead;
        }

        public void Prepare(int renderTextureWidth, int renderTextureHeight, int cuttingNum, string headmatBluePath, string headmatRedPath)
        {
            _renderTextureWidth = renderTextureWidth;
            _renderTextureHeight = renderTextureHeight;
            _cuttingNum = cuttingNum;
            _headmatBluePath = headmatBluePath;
            _headmatRedPath = headmatRedPath;

            if (_cuttingNum <= 0)
                _cuttingNum = 4;

            tempUniformBinder.GetGpuEmitter(BattleFloatTextConfig.BloodType.subHpAd);
            tempUniformBinder.GetGpuEmitter(BattleFloatTextConfig.BloodType.subHpAdCritical);
            tempUniformBinder.GetGpuEmitter(BattleFloatTextConfig.BloodType.subHpAp);
            tempUniformBinder.GetGpuEmitter(BattleFloatTextConfig.BloodType.subHpApCritical);
            tempUniformBinder.GetGpuEmitter(BattleFloatTextConfig.BloodType.addHp);
            tempUniformBinder.GetGpuEmitter(BattleFloatTextConfig.BloodType.addShield);
            tempUniformBinder.GetGpuEmitter(BattleFloatTextConfig.BloodType.subShield);
            tempUniformBinder.GetGpuEmitter(BattleFloatTextConfig.BloodType.crit);

            // With the map empty and the atlas gone, every actor gets a fresh cell and is redrawn.
            // The next CheckCombineTexture then builds the atlas at the new width and height.
            actorIdMap.Clear();
            if (_combineHead != null)
            {
                _combineHead.Release();
                _combineHead.ExtDestroy();
                _combineHead = null;
            }
            mSourceList = new ListView<Texture>();
            mActorIDList = new ListView<int>();
            mIsSelf = new ListView<bool>();
            mSize = 0;

            // Materials load only while they are null, so a later Prepare with different paths
            // keeps the old materials until Clean nulls them. The asset handle is unloaded as soon
            // as its Material has been taken.
            if (headmat_blue == null)
            {

                var asset = Singleton<AssetService.AssetService>.GetInstance().LoadPrimitiveAsset(_headmatBluePath, ResourceType.ASSET_TYPE_MATERIAL);
                if (null != asset)
                {
                    headmat_blue =asset.Resource.Content as Material;
                    Singleton<AssetService.AssetService>.GetInstance().Unload(asset);
                }
            }

            if (headmat_red == null)
            {

                var asset = Singleton<AssetService.AssetService>.GetInstance().LoadPrimitiveAsset(_headmatRedPath, ResourceType.ASSET_TYPE_MATERIAL);
                if (null != asset)
                {
                    headmat_red = asset.Resource.Content as Material;
                    Singleton<AssetService.AssetService>.GetInstance().Unload(asset);
                }
            }

        }

        /// <summary>
        /// After this runs, AddTextureToWaitQueue and BatchMultTexture would dereference null
        /// lists, so Prepare must be called again before either is used.
        /// </summary>
        public void Clean()
        {
            if (_combineHead != null)
            {
                _combineHead.Release();
                _combineHead.ExtDestroy();
                _combineHead = null;
            }
            if (headmat_blue != null)
            {
                headmat_blue = null;
            }

            if (headmat_red != null)
            {
                headmat_red = null;
            }
            if (mSourceList != null)
            {
                mSourceList.Clear();
                mSourceList = null;
            }
            if (mActorIDList != null)
            {
                mActorIDList.Clear();
                mActorIDList = null;
            }
            if (mIsSelf != null)
            {
                mIsSelf.Clear();
                mIsSelf = null;
            }

        }

        /// <summary>
        /// Forgets the cell assignments but keeps the atlas pixels. Actors added next reuse orders
        /// from 0 and are drawn over the old cells.
        /// </summary>
        public void LogicClean()
        {
            this.actorIdMap.Clear();
        }

        /// <summary>
        /// Returns the stored order, or assigns the next one. Example: with ids 7→0 and 9→1 stored,
        /// asking for 12 adds 12→2 and returns 2. Because the id is added, IsBatched is true for it
        /// from then on.
        /// </summary>
        public int GetOrderByActorID(int idx)
        {
            int res = -1;
            if (!actorIdMap.TryGetValue(idx, out res))
            {
                res = actorIdMap.Count;
                actorIdMap.Add(idx, actorIdMap.Count);
            }
            return res;
        }

        /// <summary>
        /// Only actors that already have a cell are skipped. The same actor queued twice before a
        /// batch is stored twice, but BatchMultTexture draws only the first entry, because
        /// GetOrderByActorID marks the actor batched.
        /// </summary>
        public void AddTextureToWaitQueue(Texture source, int size, int actorID, bool isSelf)
        {
            if (!IsBatched(actorID))
            {

                mSourceList.Add(source);
                mActorIDList.Add(actorID);
                mIsSelf.Add(isSelf);
                mSize = size;
            }
        }

        public void BatchMultTexture()
        {
            CheckCombineTexture();

            if (mSourceList.Count == 0)
            {
                return;
            }
            RenderTexture rt = RenderTexture.active;
            RenderTexture.active = _combineHead;
            // Only the depth buffer is cleared here, so portraits drawn earlier stay in the
            // texture. Only the portraits in this queue that are not yet batched are drawn.
            GL.Clear(true, false, new Color(0, 0, 0, 0));
            GL.PushMatrix();
            // Pixel matrix with y = 0 at the top, so the first row of cells lies along the top
            // edge and rows grow downward.
            GL.LoadPixelMatrix(0, _combineHead.width, _combineHead.height, 0);
            for (int i = 0; i < mSourceList.Count; i++)
            {
                if (!IsBatched(mActorIDList[i]))
                {
                    // Example: with _cuttingNum 4, mSize 128 and order 6, the column is 2 and the
                    // row is 1, giving Rect(256, 128, 128, 128). A 512×512 atlas with 128-pixel
                    // cells has room for orders 0 to 15.
                    var order = GetOrderByActorID(mActorIDList[i]);
                    var xsize = order % _cuttingNum;
                    var ysize = order / _cuttingNum;
                    if (mIsSelf[i])
                    {
                        Graphics.DrawTexture(new Rect(xsize * mSize, ysize * mSize, mSize, mSize), mSourceList[i], headmat_blue);
                    }
                    else
                    {
                        Graphics.DrawTexture(new Rect(xsize * mSize, ysize * mSize, mSize, mSize), mSourceList[i], headmat_red);
                    }
                }
            }
            GL.PopMatrix();

            RenderTexture.active = rt;

            // Empties the queue after drawing so the next batch starts fresh. The same list
            // objects are reused.
            mSourceList.Clear();
            mActorIDList.Clear();
            mIsSelf.Clear();
        }

        /// <summary>
        /// Draws one portrait straight away instead of queueing it. Unlike BatchMultTexture it
        /// clears no buffer and takes its cell size from the size argument. It does nothing if the
        /// actor already has a cell.
        /// </summary>
        public void BatchHeadToTexture(Texture source, Texture bg, int size, int actorID, bool isSelf)
        {
            CheckCombineTexture();

            if (!IsBatched(actorID))
            {
                var order = GetOrderByActorID(actorID);
                var xsize = order % _cuttingNum;
                var ysize = order / _cuttingNum;
                RenderTexture rt = RenderTexture.active;
                RenderTexture.active = _combineHead;
                GL.PushMatrix();
                GL.LoadPixelMatrix(0, _combineHead.width, _combineHead.height, 0);
                if (isSelf)
                {
                    Graphics.DrawTexture(new Rect(xsize * size, ysize * size, size, size), source, headmat_blue);
                }
                else
                {
                    Graphics.DrawTexture(new Rect(xsize * size, ysize * size, size, size), source, headmat_red);
                }
                GL.PopMatrix();

                RenderTexture.active = rt;
            }
        }

    }
}
