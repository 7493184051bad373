/*
 * Builds and runs the UI root: it loads the root prefab once, keeps its blur, black and
 * full-screen mask panels and an input-blocking object, and tracks shown UIPrefabs in a tree. A
 * prefab added with no parent prefab gets a FinalDepth from its ViewLayer, its Depth and the
 * Layout order. It is then inserted among the top-level nodes, which stay sorted from bottom to
 * top. After each insert, AdjustDepth gives every tree node a PanelStartDepth in preorder, and
 * AdjustMask places the masks just under the topmost qualifying prefab and tells Lua which prefabs
 * are hidden. Initialize must succeed before any other member is used, because the tree and the
 * mask references are set up there.
 */
namespace Assets.Scripts.Framework.UI
{
    using Assets.Plugins.Common;
    using Assets.Scripts.Framework.AssetService;
    using Assets.Scripts.Framework.Lua;
    using UnityEngine;

    public class UIPrefabLayerService : Singleton<UIPrefabLayerService>
    {
        /// <summary>
        /// 自动生成根节点
        /// </summary>
        private const string RootPath = "UIFixed/Root/UIRoot";

        /// <summary>
        /// 俩个Layer之间的Depth差
        /// </summary>
        private const int DepthInterval = 100;

        /// <summary>
        /// 根节点资源
        /// </summary>
        private BaseAsset _parentAsset;

        /// <summary>
        /// 模糊遮罩的Panel
        /// </summary>
        private UIPanel _blurModalPanel;
        /// <summary>
        /// 模糊遮罩的Texture
        /// </summary>
        private UITexture _blurModalTexture;

        /// <summary>
        /// 黑色遮罩的Panel
        /// </summary>
        private UIPanel _blackModalPanel;
        /// <summary>
        /// 黑色遮罩的Texture
        /// </summary>
        private UITexture _blackModalTexture;
        /// <summary>
        /// 黑色遮罩的Button
        /// </summary>
        private UIButton _blackModalButton;
        /// <summary>
        /// 黑色遮罩的Button的点击事件通知
        /// </summary>
        private event System.Action<string> _blackModalCloseDelegate;

        /// <summary>
        /// 界面上用于屏蔽输入的Mask
        /// </summary>
        private GameObject _cutInputGo;

        /// <summary>
        /// UI全屏遮罩
        /// </summary>
        private UIPanel _fullScreenModalPanel;

        /// <summary>
        /// Behind/Normal各Layer顺序
        /// </summary>
        private CMList<string> _layout = new CMList<string>(8, 0);

        /// <summary>
        /// UIPrefab列表
        /// </summary>
        private CMTree<UIPrefab> _prefabTree;

        /// <summary>
        /// 是否正在调整遮罩
        /// </summary>
        private bool _adjustMasking;

        /// <summary>
        /// Returns the live tree shared with this service, not a copy; it is null before Initialize
        /// and after Uninitialize.
        /// </summary>
        public CMTree<UIPrefab> PrefabTree
        {
            get
            {
                return this._prefabTree;
            }
        }

        public Transform UIRootTransform
        {
            get
            {
                // The root asset is null before a successful Initialize and again after
                // Uninitialize, so callers must handle a null Transform.
                if (_parentAsset == null)
                {
                    return null;
                }

                return _parentAsset.RootTf;
            }
        }

        /// <summary>
        /// Layer Behind和Normal的排序，以","隔开
        /// </summary>
        public string Layout
        {
            // Setting the layout recomputes everything in a fixed order: AdjustLayout refreshes
            // FinalDepth and re-sorts the top-level nodes, AdjustDepth then numbers the panels in
            // that new order, and AdjustMask last places the masks on those fresh depths. Running
            // them in another order would leave panels or masks on stale values.
            set
            {
                this._layout.Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    // For example "Main,Bag" fills the list as ["Main", "Bag"], so a Ground prefab
                    // whose Path is "bag" later gets +1 on its FinalDepth. A null or empty value
                    // leaves the list empty, so no Ground prefab gets an offset.
                    value.StringSplit(',', this._layout);
                }

                this.AdjustLayout();
                this.AdjustDepth();
                this.AdjustMask();
            }
        }

        /// <summary>
        /// 周期性变化的高斯模糊
        /// </summary>
        public Texture BlurTexture
        {
            get
            {
                // Reads the texture found in Initialize; before Initialize the field is null and
                // this getter throws.
                return _blurModalTexture.mainTexture;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override bool Initialize()
        {
            // UIRoot
            _parentAsset = AssetService.GetInstance().LoadInstantiateAsset(RootPath);
            // Each check returns false at the first missing piece; the pieces found before it stay
            // assigned, and the tree, which is created last, stays null.
            if (_parentAsset == null)
            {
                return false;
            }
            // The UI root must survive scene loads, since prefabs stay parented under it across
            // scenes.
            _parentAsset.Go.ExtDontDestroyOnLoad();
            _parentAsset.Go.name = "UIRoot";

            // BlurModal
            Transform tf = _parentAsset.RootTf.FindChild("BlurModal");
            if (tf == null)
            {
                return false;
            }
            _blurModalPanel = tf.GetComponent<UIPanel>();
            _blurModalTexture = tf.GetComponentInChildren<UITexture>();
            if (_blurModalPanel == null || _blurModalTexture == null)
            {
                return false;
            }
            // Masks start hidden; only AdjustMask activates them, once a modal or full-screen
            // prefab is in the tree.
            _blurModalPanel.gameObject.ExtSetActive(false);

            // BlackModal
            tf = _parentAsset.RootTf.FindChild("BlackModal");
            if (tf == null)
            {
                return false;
            }
            _blackModalPanel = tf.GetComponent<UIPanel>();
            _blackModalTexture = tf.GetComponentInChildren<UITexture>();
            _blackModalButton = tf.GetComponentInChildren<UIButton>();
            if (_blackModalPanel == null || _blackModalTexture == null || _blackModalButton == null)
            {
                return false;
            }
            // Clicking the black mask is routed to OnBlackModalClose; Uninitialize removes this
            // same handler.
            EventDelegate.Add(_blackModalButton.onClick, this.OnBlackModalClose);
            _blackModalPanel.gameObject.ExtSetActive(false);

            // FullScreenModal
            this._fullScreenModalPanel = _parentAsset.RootTf.ExtGetComponent<UIPanel>("FullScreenModal");
            if (this._fullScreenModalPanel == null)
            {
                return false;
            }
            // The full-screen mask starts hidden; AdjustMask shows it and uses its depth to decide
            // which draw calls are hidden.
            this._fullScreenModalPanel.gameObject.ExtSetActive(false);

            // CutInput
            this._cutInputGo = _parentAsset.RootTf.FindChild("CutInput").gameObject;
            if (this._cutInputGo == null)
            {
                return false;
            }
            // The input blocker starts inactive and is switched only through ShowCutInput.
            this._cutInputGo.ExtSetActive(false);

            // UIPrefab
            this._prefabTree = new CMTree<UIPrefab>();

            // The tree is created only after every lookup has succeeded, so a true result means
            // all fields are set.
            return true;
        }

        /// <summary>
        /// 反初始化
        /// </summary>
        public override void Uninitialize()
        {
            if (this._prefabTree != null)
            {
                // Postorder visits children before their parents, so nested prefabs are destroyed
                // before their owners. Any prefab still in the tree at this point is logged as not
                // destroyed and then destroyed here.
                CMTree<UIPrefab>.PostorderEnumerator iter = this._prefabTree.GetPostorderEnumerator(null);
                while (iter.MoveNext())
                {
                    CMTree<UIPrefab>.Node node = iter.CurrentNode;
                    if (node != null && node.Value != null)
                    {
                        Log.LogE("UIPrefabLayerService.Uninitialize : prefab not destroy - {0}", node.Value.gameObject.name);
                        node.Value.gameObject.ExtDestroy();
                        // Clearing the value keeps the node from pointing at a destroyed object
                        // while the walk goes on.
                        node.Value = null;
                    }
                }
                this._prefabTree = null;
            }
            this._layout = null;

            this._blurModalPanel = null;
            this._blurModalTexture = null;

            this._blackModalPanel = null;
            this._blackModalTexture = null;

            if (this._blackModalButton != null)
            {
                // The click handler is unhooked before the reference is dropped, so a later click
                // cannot reach this service.
                EventDelegate.Remove(this._blackModalButton.onClick, this.OnBlackModalClose);
                this._blackModalButton = null;
            }

            this._fullScreenModalPanel = null;
            this._cutInputGo = null;

            if (this._parentAsset != null)
            {
                // If the asset service is still alive the root goes back through it; otherwise
                // only the GameObject can be destroyed directly.
                if (AssetService.IsValidate())
                {
                    AssetService.GetInstance().Unload(this._parentAsset);
                }
                else
                {
                    Log.LogE("Asset Service has Release.");
                    _parentAsset.Go.ExtDestroy();
                }
                this._parentAsset = null;
            }
        }

        /// <summary>
        /// 添加或移除BlackModal关闭事件监听者
        /// </summary>
        public void AddRemoveModalCloseDelegate(bool add, System.Action<string> handler)
        {
            if (handler == null)
            {
                // A null handler is logged and ignored, because removing or adding null would have
                // no effect on the event.
                Log.LogE("UIPrefabLayerService.AddRemoveModalCloseDelegate : invalid parameter");
                return;
            }
            if (add)
            {
                // Standard delegate rules apply: adding the same handler twice makes it run twice,
                // and each removal takes away one occurrence.
                this._blackModalCloseDelegate += handler;
            }
            else
            {
                this._blackModalCloseDelegate -= handler;
            }
        }

        /// <summary>
        /// 设置是否显示遮罩
        /// </summary>
        public void SetModalPresent(bool blurOrBlack, bool show)
        {
            // This toggles only the texture child, not the panel; the panel's active state belongs
            // to AdjustMask, so the mask shows only when both are active.
            GameObject go = blurOrBlack ? this._blurModalTexture.gameObject : this._blackModalTexture.gameObject;
            go.ExtSetActive(show);
        }

        /// <summary>
        /// 显示隐藏CutInput
        /// </summary>
        public void ShowCutInput(bool show)
        {
            // The Unity object test is false for null and for a destroyed object, so a call after
            // teardown does nothing.
            if (this._cutInputGo)
            {
                this._cutInputGo.ExtSetActive(show);
            }
        }

        /// <summary>
        /// 添加UIPrefab
        /// </summary>
        public void AddPrefab(UIPrefab prefab, UIPrefab parentPrefab, Transform parentTransform)
        {
            // prefab
            if (null == prefab)
            {
                // A null prefab is ignored with no log.
                return;
            }

            // parent
            if (null != parentPrefab)
            {
                if (parentTransform == null)
                {
                    // A missing parent Transform is logged and replaced by the parent prefab's own
                    // Transform, so the child still ends up under its parent.
                    Log.LogE("UIPrefabLayerService.AddPrefab error - parentTransform is null : {0}", prefab.gameObject.name);
                    parentTransform = parentPrefab.transform;
                }

                prefab.transform.SetParent(parentTransform, false);
            }
            else
            {
                // Only top-level prefabs go under the UI root and get a FinalDepth from
                // ApplyLayout; child prefabs keep whatever FinalDepth they already have.
                prefab.transform.SetParent(this._parentAsset.Tf, false);

                // 构建Layout
                this.ApplyLayout(prefab);
            }

            // A prefab with no panels is parented but never enters the tree, so it gets no
            // PanelStartDepth and plays no part in mask placement.
            if (null != prefab.PanelList && prefab.PanelList.Length != 0)
            {
                // 插入到节点树中
                this.InsertPrefab(prefab, parentPrefab);
            }
        }

        /// <summary>
        /// 移除UIPrefab
        /// </summary>
        public void RemovePrefab(UIPrefab prefab)
        {
            // prefab
            if (null == prefab)
            {
                return;
            }

            // 全局面板不需要还原深度，因为会在设置到Pool中时还原（很大程度上提升Pool效率）
            prefab.ClearCustomPanelDepth();

            // A prefab that was never inserted, such as one with no panels, is not found, and the
            // tree is left unchanged.
            CMTree<UIPrefab>.Node node = this._prefabTree.Find(prefab, null);
            if (node != null)
            {
                if (node.Child.Count > 0)
                {
                    // Remaining children are only logged; the node is deleted anyway.
                    Log.LogE("UIPrefabLayerService.RemovePrefab : children is not empty - {0}", node.Value == null ? string.Empty : node.Value.gameObject.name);
                }
                this._prefabTree.Delete(node);
            }

            // 将还原深度之后的Depth恢复（在移出tree之后才能还原，因为深度需要查看Depth是否为空，并且在还原时会重新计算深度）
            prefab.FinalDepth = 0;

            // UpdateMask
            if (prefab.IsModal || prefab.IsFullScreen)
            {
                // Only a modal or full-screen prefab can own a mask, so removing any other kind
                // leaves the mask placement as it was.
                this.AdjustMask();
            }
        }

        /// <summary>
        /// 插入到节点树中
        /// </summary>
        private void InsertPrefab(UIPrefab prefab, UIPrefab parentPrefab)
        {
            // prefab
            if (null == prefab)
            {
                return;
            }

            // 插入到节点树中
            if (parentPrefab != null)
            {
                // 父节点必须存在
                CMTree<UIPrefab>.Node parentNode = this._prefabTree.Find(parentPrefab, null);
                // The parent must already be in the tree. A parent with no panels never gets
                // inserted, so its children are logged and dropped here, and depths and masks are
                // not readjusted.
                if (parentNode == null)
                {
                    Log.LogE("UIPrefabLayerService.InsertPrefab : can't find parent node in tree - {0}:{1}", prefab.gameObject.name, parentPrefab.gameObject.name);
                    return;
                }

                this._prefabTree.Add(prefab, parentNode);
            }
            else
            {
                // 找到控制器节点，插入相关节点的左侧
                CMTree<UIPrefab>.Node controller = null;
                // Top-level nodes are kept in ascending order of ViewLayer, then FinalDepth, from
                // bottom to top. The new prefab goes before the first node that sorts above it.
                // For example, with (Ground,10) and (Ground,20) present, a new (Ground,15) goes
                // between them, while a new (Ground,20) goes after the existing 20.
                for (int i = 0; i < this._prefabTree.DummyRoot.Child.Count; i++)
                {
                    CMTree<UIPrefab>.Node node = (CMTree<UIPrefab>.Node)this._prefabTree.DummyRoot.Child[i];
                    if (node == null || node.Value == null)
                    {
                        Log.LogE("UIPrefabLayerService.InsertPrefab : found empty node");
                        continue;
                    }

                    if (prefab.ViewLayer < node.Value.ViewLayer || (prefab.ViewLayer == node.Value.ViewLayer && prefab.FinalDepth < node.Value.FinalDepth))
                    {
                        controller = node;
                        break;
                    }
                }

                if (controller != null)
                {
                    this._prefabTree.Insert(prefab, controller);
                }
                else
                {
                    // No node sorts above the new prefab, so it is appended on the right and
                    // becomes the topmost.
                    this._prefabTree.Add(prefab, null);
                }
            }

            // AdjustDepth
            this.AdjustDepth();

            // AdjustMask
            this.AdjustMask();
        }

        /// <summary>
        /// 应用Layout
        /// </summary>
        private void ApplyLayout(UIPrefab prefab)
        {
            // prefab
            if (null == prefab)
            {
                return;
            }

            // Any layer other than Ground skips the layout list. For example, Depth 5 gives
            // FinalDepth 98306, which sorts above every Ground prefab whose Depth plus layout
            // offset stays below that value.
            if (prefab.ViewLayer != UIPrefab.ViewLayerEnum.Ground)
            {
                // 后续所有Popup都在UI窗口之上
                prefab.FinalDepth = 98301 + prefab.Depth;
                return;
            }

            // Ground prefabs start from their own Depth and add their index in the layout list.
            // With layout "Main,Bag", a prefab with Path "bag" and Depth 10 gets 11. Matching
            // ignores case and stops at the first match, and a path missing from the list gets no
            // offset.
            prefab.FinalDepth = prefab.Depth;

            // 只对Window层级进行调整
            for (int i = 0; i < this._layout.Count; ++i)
            {
                if (this._layout[i].Equals(prefab.Path, System.StringComparison.OrdinalIgnoreCase))
                {
                    prefab.FinalDepth += i;
                    break;
                }
            }
        }

        /// <summary>
        /// 根据Layout调整深度
        /// </summary>
        private void AdjustLayout()
        {
            // The list is the tree's own top-level child list, so the swaps below reorder the tree
            // itself.
            CMList<CMTree<UIPrefab>.Node> list = this._prefabTree.DummyRoot.Child;
            for (int i = 0; i < list.Count; ++i)
            {
                CMTree<UIPrefab>.Node node = (CMTree<UIPrefab>.Node)list[i];
                if (node == null || node.Value == null)
                {
                    Log.LogE("UIPrefabLayerService.AdjustLayout : found empty node");
                    continue;
                }

                this.ApplyLayout(node.Value);
            }

            // 对List进行排序（小的在左侧），需要注意虽然上面的逻辑可以保证左侧控制器子节点都是第一个，但不能保证控制器也是有序的，所以下列仍是必须逻辑
            for (int i = 0; i < list.Count - 1; ++i)
            {
                for (int j = 0; j < list.Count - 1 - i; ++j)
                {
                    CMTree<UIPrefab>.Node nodeLeft = (CMTree<UIPrefab>.Node)list[j];
                    CMTree<UIPrefab>.Node nodeRight = (CMTree<UIPrefab>.Node)list[j + 1];
                    if (nodeLeft == null || nodeLeft.Value == null || nodeRight == null || nodeRight.Value == null ||
                        (nodeLeft.Value.ViewLayer == nodeRight.Value.ViewLayer && nodeLeft.Value.FinalDepth > nodeRight.Value.FinalDepth) ||
                        (nodeLeft.Value.ViewLayer >  nodeRight.Value.ViewLayer))
                    {
                        // swap
                        list[j] = nodeRight;
                        list[j + 1] = nodeLeft;
                    }
                }
            }
        }

        /// <summary>
        /// 调整深度
        /// </summary>
        private void AdjustDepth()
        {
            // for上层的空节点死循环，需要进行死循环控制

            // AdjustDepthLoop
            bool loop = false;

            // StartDepth
            int startDepth = DepthInterval;

            // AdjustStartDepth
            CMTree<UIPrefab>.PreorderEnumerator iter = this._prefabTree.GetPreorderEnumerator(null);
            while (iter.MoveNext())
            {
                CMTree<UIPrefab>.Node node = iter.CurrentNode;
                if (node == null || node.Value == null)
                {
                    Log.LogE("UIPrefabLayerService.AdjustDepth : found empty node");
                    // A node with no value uses up no depth slot; it only marks that a cleanup
                    // pass is needed.
                    loop = true;
                }
                else
                {
                    node.Value.PanelStartDepth = startDepth;
                    startDepth += DepthInterval;
                }
            }

            // AdjustDepthFixShakeLoop
            while (loop)
            {
                loop = false;
                iter = this._prefabTree.GetPreorderEnumerator(null);
                while (iter.MoveNext())
                {
                    CMTree<UIPrefab>.Node node = iter.CurrentNode;
                    if (node == null)
                    {
                        continue;
                    }

                    if (node.Value == null)
                    {
                        this._prefabTree.Delete(node);
                        loop = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 调整全屏遮罩的深度和是否显示
        /// </summary>
        private void AdjustMask()
        {
            // for上层的空节点死循环，需要进行死循环控制

            if (this._adjustMasking)
            {
                // Re-entry is only logged and does not stop the run; the flag is reset at the end.
                Log.LogE("UIPrefabLayerService.AdjustMask : warning warning warning");
            }

            this._adjustMasking = true;

            // int.MinValue means that no prefab for that mask has been found yet.
            int blurModalDepth = int.MinValue;
            int blackModalDepth = int.MinValue;
            int fullScreenModalDepth = int.MinValue;
            CMTree<UIPrefab>.Node lastFullScreenModalNode = null;

            // Depth计算所有Prefab的Depth，包括所有
            CMList<CMTree<UIPrefab>.Node> tempList = this._prefabTree.DummyRoot.Child;
            // Only top-level nodes are scanned, from the right (topmost) down. The first
            // qualifying prefab fixes each mask, one depth below its start depth. For example, a
            // modal Ground prefab with start depth 300 puts the blur mask and the full-screen mask
            // at 299.
            for (int i = tempList.Count - 1; i >= 0; --i)
            {
                CMTree<UIPrefab>.Node node = (CMTree<UIPrefab>.Node)tempList[i];
                if (node == null)
                {
                    Log.LogE("UIPrefabLayerService.AdjustMask : found empty node");
                    continue;
                }

                UIPrefab prefab = node.Value;
                if (prefab == null || prefab.PanelList == null || prefab.PanelList.Length == 0 || prefab.PanelList[0] == null)
                {
                    Log.LogE("UIPrefabLayerService.AdjustMask : found empty prefab or panel");
                    continue;
                }

                // 模糊遮罩在Modal的UIPrefab(非全屏激活)中，且有相应层级
                // 黑色遮罩在Modal的UIPrefab(非全屏激活)中，且有相应层级
                if (prefab.IsModal)
                {
                    // Modal Ground and PopUpMiddle prefabs get the blur mask, and the full-screen
                    // mask too if it is still free. Modal prefabs on any other layer get the black
                    // mask instead.
                    if (prefab.ViewLayer == UIPrefab.ViewLayerEnum.Ground || prefab.ViewLayer == UIPrefab.ViewLayerEnum.PopUpMiddle)
                    {
                        if (blurModalDepth == int.MinValue)
                        {
                            blurModalDepth = prefab.PanelStartDepth - 1;
                        }

                        if (fullScreenModalDepth == int.MinValue)
                        {
                            fullScreenModalDepth = prefab.PanelStartDepth - 1;
                            lastFullScreenModalNode = node;
                        }
                    }
                    else
                    {
                        if (blackModalDepth == int.MinValue)
                        {
                            blackModalDepth = prefab.PanelStartDepth - 1;
                        }
                    }
                }

                // 全屏遮罩在FullScreen的UIPrefab中
                if (prefab.IsFullScreen)
                {
                    if (fullScreenModalDepth == int.MinValue)
                    {
                        fullScreenModalDepth = prefab.PanelStartDepth - 1;
                        lastFullScreenModalNode = node;
                    }
                }

                // 全部赋值完毕，那么就可以退出循环了
                // 注意因为计算的同时已经调整了遮罩状态，所以退出循环的时候必须为计算所有的FinalDepth
                // 注意上述的所有判断，要么是相应层级的Modal，要么是FullScreen，只有这两种都执行了，然后才可以判断退出循环条件是否达成
                if (blurModalDepth != int.MinValue && blackModalDepth != int.MinValue && fullScreenModalDepth != int.MinValue)
                {
                    // The scan stops early only when all three depths are found, so every unfound
                    // mask is decided by the whole list.
                    break;
                }
            }

            // BlurModal and BlackModal
            if (blurModalDepth != int.MinValue)
            {
                // Depth and active state are written only when they change, so calling this
                // repeatedly with the same tree leaves the panels as they are.
                if (this._blurModalPanel.depth != blurModalDepth)
                {
                    this._blurModalPanel.depth = blurModalDepth;
                }
                if (!this._blurModalPanel.gameObject.activeSelf)
                {
                    this._blurModalPanel.gameObject.ExtSetActive(true);
                }
            }
            else
            {
                if (this._blurModalPanel.gameObject.activeSelf)
                {
                    this._blurModalPanel.gameObject.ExtSetActive(false);
                }
            }

            if (blackModalDepth != int.MinValue)
            {
                if (this._blackModalPanel.depth != blackModalDepth)
                {
                    this._blackModalPanel.depth = blackModalDepth;
                }
                if (!this._blackModalPanel.gameObject.activeSelf)
                {
                    this._blackModalPanel.gameObject.ExtSetActive(true);
                }
            }
            else
            {
                if (this._blackModalPanel.gameObject.activeSelf)
                {
                    this._blackModalPanel.gameObject.ExtSetActive(false);
                }
            }

            // FullScreenModal
            if (fullScreenModalDepth != int.MinValue)
            {
                if (this._fullScreenModalPanel.depth != fullScreenModalDepth)
                {
                    this._fullScreenModalPanel.depth = fullScreenModalDepth;
                }
                if (!this._fullScreenModalPanel.gameObject.activeSelf)
                {
                    this._fullScreenModalPanel.gameObject.ExtSetActive(true);
                    // Lua is told only when the full-screen mask goes from hidden to shown, not on
                    // every call.
                    if (LuaService.IsValidate() && LuaService.GetInstance().LuaFramework != null)
                    {
                        LuaService.GetInstance().LuaFramework.ShowFullScreen(true);
                    }
                }

                // Hide DrawCall
                bool hasHideDrawCall = false;
                for (int i = 0; i < UIDrawCall.activeList.size; ++i)
                {
                    UIDrawCall drawCall = UIDrawCall.activeList[i];
                    if (drawCall != null && drawCall.manager != null)
                    {
                        // 当前DrawCall的Depth大于等于全屏层的Depth，那么就显示，否则就隐藏
                        bool enable = drawCall.manager.depth >= fullScreenModalDepth;
                        if (drawCall.RenderEnable != enable)
                        {
                            drawCall.RenderEnable = enable;
                            drawCall.manager.drawcallHided = !enable;
                            hasHideDrawCall = true;
                        }
                    }
                }

                // Hide Lua Panel
                if (hasHideDrawCall && lastFullScreenModalNode != null)
                {
                    // The path list holds every top-level prefab left of (below) the full-screen
                    // owner, each followed by a comma, for example "A,B,". Prefabs with an empty
                    // Path are skipped.
                    System.Text.StringBuilder path = StringBuilderOperator.Formatter;
                    for (int i = 0; i < this._prefabTree.DummyRoot.Child.Count; ++i)
                    {
                        CMTree<UIPrefab>.Node node = (CMTree<UIPrefab>.Node)this._prefabTree.DummyRoot.Child[i];

                        // CheckNull
                        if (node == null)
                        {
                            Log.LogE("UIPrefabLayerService.AdjustMask : found empty node 2");
                            continue;
                        }

                        // Compare
                        if (node == lastFullScreenModalNode)
                        {
                            break;
                        }

                        // Check
                        if (node.Value != null && !string.IsNullOrEmpty(node.Value.Path))
                        {
                            path.Append(node.Value.Path);
                            path.Append(',');
                        }
                    }

                    if (LuaService.IsValidate() && LuaService.GetInstance().LuaFramework != null)
                    {
                        LuaService.GetInstance().LuaFramework.DisableUIPrefabRender(path.ToString());
                    }
                }
            }
            else
            {
                // Show All 
                for (int i = 0; i < UIDrawCall.activeList.size; ++i)
                {
                    UIDrawCall drawCall = UIDrawCall.activeList[i];
                    if (drawCall != null)
                    {
                        drawCall.RenderEnable = true;
                        drawCall.manager.drawcallHided = false;
                    }
                }

                // Hide
                if (this._fullScreenModalPanel.gameObject.activeSelf)
                {
                    this._fullScreenModalPanel.gameObject.ExtSetActive(false);
                    if (LuaService.IsValidate() && LuaService.GetInstance().LuaFramework != null)
                    {
                        LuaService.GetInstance().LuaFramework.ShowFullScreen(false);
                        LuaService.GetInstance().LuaFramework.DisableUIPrefabRender(null);
                    }
                }
            }

            // The flag is cleared only here, at the end of the run.
            this._adjustMasking = false;
        }

        /// <summary>
        /// 黑色遮罩关闭事件
        /// </summary>
        private void OnBlackModalClose()
        {
            string path = string.Empty;
            // The search goes from the top down for the modal prefab whose start depth minus one
            // equals the black mask's depth, which is the prefab the mask sits under. If none
            // matches, an empty path is reported.
            for (int i = this._prefabTree.DummyRoot.Child.Count - 1; i >= 0; --i)
            {
                CMTree<UIPrefab>.Node node = (CMTree<UIPrefab>.Node)this._prefabTree.DummyRoot.Child[i];
                if (node == null || node.Value == null || node.Value.PanelList == null || node.Value.PanelList.Length == 0 || node.Value.PanelList[0] == null)
                {
                    Log.LogE("UIPrefabLayerService.OnBlackModalClose : found empty node or panel");
                    continue;
                }

                if (!node.Value.IsModal)
                {
                    continue;
                }

                if (this._blackModalPanel.depth == node.Value.PanelStartDepth - 1)
                {
                    path = node.Value.Path;
                    break;
                }
            }

            if (LuaService.IsValidate())
            {
                // Lua gets the close request first and then the C# listeners get the same path;
                // LuaFramework is not null-checked here, unlike in AdjustMask.
                LuaService.GetInstance().LuaFramework.ModalClose(path);
            }

            // FireEvent
            System.Action<string> tl = this._blackModalCloseDelegate;
            if (tl != null)
            {
                tl(path);
            }
        }

        /// <summary>
        /// 获取从顶部数第index个无父节点的UIPrefab（index从1开始）
        /// </summary>
        public UIPrefab GetTopUiPrefabWithNoParent(int index)
        {
            // Index 1 is the rightmost, topmost top-level prefab. For example, with 3 nodes, index
            // 1 returns Child[2] and index 3 returns Child[0]. An index of 0 or less, or one above
            // the count, returns null.
            int count = this._prefabTree.DummyRoot.Child.Count;
            if (count < index || index < 1)
            {
                return null;
            }

            CMTree<UIPrefab>.Node node = (CMTree<UIPrefab>.Node)this._prefabTree.DummyRoot.Child[count - index];
            return node.Value;
        }
    }
}
