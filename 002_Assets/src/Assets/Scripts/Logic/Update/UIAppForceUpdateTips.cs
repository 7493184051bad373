/*
 * Shows the forced app-update screen: a notice page, then one page per picture URL, with buttons
 * to change page, quit the app, open the download link or open a help link. The UI framework calls
 * OnResourceLoaded to fetch the widgets by prefab index, then OnInitialize with an
 * AppForceUpdateTipsParam. OnInitialize wires the buttons, turns escape sequences in the notice
 * text into real characters, preloads pictures and draws the first page. Page clicks change
 * mCurPageNum and redraw through _updateUI, which also preloads the next picture. OnUninitialize
 * unwires the buttons, lowers the texture cache limit and releases the picture.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.NetTexture;
using Assets.Scripts.Logic.Boot;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Scripts.Logic.Update
{
    /// <summary>
    /// Data handed to the force-update screen as the OnInitialize parameter. A null parameter or
    /// any other object type makes initialisation return early.
    /// </summary>
    internal class AppForceUpdateTipsParam
    {
        public string AppVersion; // 当前app版本信息
        public string ResVersion; // 当前res版本信息
        public string AppUrl; // APP的下载地址
        public string Desc; // APP更新的提示
        
        // 停服公告和提示信息
        public string Notice;
        public string NoticeSign;
        public string Title;

        public string HelpUrl;
        public string AppUrlQuarenoWeb;
        
        // UI表图片链接
        public ListView<string> PictureList = null;
    }
    
    public class UIAppForceUpdateTipsPrefabClass : UIPrefabClass
    {
        /// <summary>
        /// Positions of the widgets in the prefab's component list, passed to GetComponent in
        /// OnResourceLoaded. They have to match the prefab's layout, or the wrong widget or none is
        /// found.
        /// </summary>
        private const int ButtonNextPageIndex = 0;
        private const int ButtonPrevPageIndex = 1;
        private const int ButtonQuitAppIndex = 2;
        private const int ButtonGotoUpdateAppIndex = 3;
        private const int ButtonHelpIndex = 4;
        
        private const int TexturePicIndex = 5;
        
        private const int LabelNoticeIndex = 6;
        private const int LabelDescIndex = 7;
        private const int NoticeScrollViewIndex = 8;
        private const int TfNoticeNodeIndex = 9;
        private const int LabelNoticeTitleIndex = 10;
        private const int LabelNoticeSignIndex = 11;
        private const int LabelVersionIndex = 12;
        
        private UIButton mUIButtonNextPage = null;
        private UIButton mUIButtonPrevPage = null;
        private UIButton mUIButtonQuitApp = null;
        private UIButton mUIButtonGotoUpdateApp = null;
        private UIButton mUIButtonHelp = null;
        private UINetTexture mUITexturePic = null;
        private UILabel mUILabelNotice = null;
        private UILabel mUILabelDesc = null;
        private UIScrollView mUINoticeScrollView = null;
        private Transform mTfNoticeNode = null;
        private UILabel mLabelNoticeTitle = null;
        private UILabel mLabelNoticeSign = null;
        private UILabel mUILabelVersion = null;
        
        /// <summary>
        /// Page 1 is the notice; pages 2 to mMaxPageNum show pictures, so mMaxPageNum is the
        /// picture count plus one.
        /// </summary>
        private int mCurPageNum = 1;
        private int mMaxPageNum = 0;
        
        private AppForceUpdateTipsParam mParam = null;

        public override string GetPath()
        {
            return "UIPrefab/AppUpdate/Base/UIAppForceUpdateTips";
        }
        
        protected override void OnResourceLoaded()
        {
            mUIButtonNextPage = GetComponent<UIButton>(ButtonNextPageIndex);
            mUIButtonPrevPage = GetComponent<UIButton>(ButtonPrevPageIndex);
            mUIButtonQuitApp = GetComponent<UIButton>(ButtonQuitAppIndex);
            mUIButtonGotoUpdateApp = GetComponent<UIButton>(ButtonGotoUpdateAppIndex);
            mUIButtonHelp = GetComponent<UIButton>(ButtonHelpIndex);
            mUITexturePic = GetComponent<UINetTexture>(TexturePicIndex);
            mUILabelNotice = GetComponent<UILabel>(LabelNoticeIndex);
            mUILabelDesc = GetComponent<UILabel>(LabelDescIndex);
            mUINoticeScrollView = GetComponent<UIScrollView>(NoticeScrollViewIndex);
            mTfNoticeNode = GetComponent<Transform>(TfNoticeNodeIndex);
            mLabelNoticeTitle = GetComponent<UILabel>(LabelNoticeTitleIndex);
            mLabelNoticeSign = GetComponent<UILabel>(LabelNoticeSignIndex);
            mUILabelVersion = GetComponent<UILabel>(LabelVersionIndex);
        }

        protected override void OnResourceUnLoaded()
        {
            mUIButtonNextPage = null;
            mUIButtonPrevPage = null;
            mUIButtonQuitApp = null;
            mUIButtonHelp = null;
            mUIButtonGotoUpdateApp = null;
            mUITexturePic = null;
            mUILabelNotice = null;
            mUILabelDesc = null;
            mUINoticeScrollView = null;
            mTfNoticeNode = null;
            mLabelNoticeTitle = null;
            mLabelNoticeSign = null;
            mUILabelVersion = null;
        }

        protected override void OnInitialize(object parameterRaw)
        {
            // Without a valid parameter no button is wired and no page is drawn, so the screen
            // shows the prefab's default content.
            if (parameterRaw == null) return;
            mParam = parameterRaw as AppForceUpdateTipsParam;
            if (mParam == null) return;

            if (mUIButtonNextPage != null)
            {
                EventDelegate.Add(mUIButtonNextPage.onClick, _onUIEventNextPageClick);
            }
            if (mUIButtonPrevPage != null)
            {
                EventDelegate.Add(mUIButtonPrevPage.onClick, _onUIEventPrevPageClick);
            }
            if (mUIButtonQuitApp != null)
            {
                EventDelegate.Add(mUIButtonQuitApp.onClick, _onUIEventQuitAppClick);
            }
            if (mUIButtonGotoUpdateApp != null)
            {
                EventDelegate.Add(mUIButtonGotoUpdateApp.onClick, _onUIEventGotoUpdateClick);
            }
            if (mUIButtonHelp != null)
            {
                EventDelegate.Add(mUIButtonHelp.onClick, _onUIEventHelpClick);
            }

            // 预加载下载图片
            if (mParam.PictureList != null)
            {
                // Example: three pictures give four pages, while a null or empty list leaves only
                // the notice page.
                mMaxPageNum = mParam.PictureList.Count + 1;
            }
            else
            {
                mMaxPageNum = 1;
            }
            mCurPageNum = 1;
            if (mParam.PictureList != null)
            {
                // Only the first two pictures are fetched up front. Later ones are preloaded one
                // page ahead by _updateUI.
                var preLoadCount = Math.Min(mParam.PictureList.Count, 2);
                for (int i = 0; i < preLoadCount; ++i)
                {
                    NetTextureService.GetInstance().PreLoadTexture(mParam.PictureList[i], (int) (NetTextureTarget.UITexture));
                }
            }

            // 处理转义字符
            if (!string.IsNullOrEmpty(mParam.Notice))
            {
                // Turns literal backslash-t and backslash-n sequences in the notice text into real
                // tab and newline characters before display. The sign text gets the same treatment
                // below.
                mParam.Notice = mParam.Notice.Replace("\\t", "\t");
                mParam.Notice = mParam.Notice.Replace("\\n", "\n");
            }
            
            if (!string.IsNullOrEmpty(mParam.NoticeSign))
            {
                mParam.NoticeSign = mParam.NoticeSign.Replace("\\n", "\n");
                mParam.NoticeSign = mParam.NoticeSign.Replace("\\t", "\t");
            }

            if (mUILabelVersion != null)
            {
                // The version line shows both versions. A null version formats as an empty string.
                mUILabelVersion.text = string.Format("app:{0}  res:{1}", mParam.AppVersion, mParam.ResVersion);
            }
            
            // Draws page 1 now that the notice text is converted and mMaxPageNum is set.
            _updateUI();

            // 强更断线的时候记得把图片的缓存设置上去
            NetTextureCache.MaxCacheSize = 20971520; // 20M的Buffer

            ApolloReportor.AddCrashMessage("UIAppUpdatePrefabClass Open.");
        }

        protected override void OnUninitialize()
        {
            if (mUIButtonNextPage != null)
            {
                EventDelegate.Remove(mUIButtonNextPage.onClick, _onUIEventNextPageClick);
            }
            if (mUIButtonPrevPage != null)
            {
                EventDelegate.Remove(mUIButtonPrevPage.onClick, _onUIEventPrevPageClick);
            }
            if (mUIButtonQuitApp != null)
            {
                EventDelegate.Remove(mUIButtonQuitApp.onClick, _onUIEventQuitAppClick);
            }
            if (mUIButtonGotoUpdateApp != null)
            {
                EventDelegate.Remove(mUIButtonGotoUpdateApp.onClick, _onUIEventGotoUpdateClick);
            }
            if (mUIButtonHelp != null)
            {
                EventDelegate.Remove(mUIButtonHelp.onClick, _onUIEventHelpClick);
            }

            NetTextureCache.MaxCacheSize = 5242880; // 5M

            if (mUITexturePic)
            {
                mUITexturePic.Release();
            }
        }

        /// <summary>
        /// Does nothing on the last page. _updateUI also hides the Next button there.
        /// </summary>
        private void _onUIEventNextPageClick()
        {
            if (mCurPageNum >= mMaxPageNum)
            {
                return;
            }
            mCurPageNum++;
            _updateUI();
        }

        /// <summary>
        /// Does nothing on page 1. _updateUI also hides the Prev button there.
        /// </summary>
        private void _onUIEventPrevPageClick()
        {
            if (mCurPageNum <= 1)
            {
                return;
            }
            mCurPageNum--;
            _updateUI();
        }

        private void _onUIEventQuitAppClick()
        {
            BootBridge.ApplicationQuit();
        }

        private void _onUIEventGotoUpdateClick()
        {
            if (mParam != null)
            {
                Application.OpenURL(mParam.AppUrl);
            }
        }

        private void _onUIEventHelpClick()
        {
            // The help link is opened only when one was supplied.
            if (mParam != null && !string.IsNullOrEmpty(mParam.HelpUrl))
            {
                Application.OpenURL(mParam.HelpUrl);
            }
        }
        
        /// <summary>
        /// Redraws the current page. It clamps mCurPageNum into the range 1 to mMaxPageNum and
        /// refreshes the description. It shows Prev only above page 1 and Next only below the last
        /// page. It then shows either the notice block or one picture, never both.
        /// </summary>
        private void _updateUI()
        {
            // Clamping happens before the mParam check, so the page number stays in range even
            // when nothing is drawn.
            mCurPageNum = Math.Max(mCurPageNum, 1);
            mCurPageNum = Math.Min(mCurPageNum, mMaxPageNum);
            if (mParam == null) return;

            if (mUILabelDesc != null)
            {
                if (!string.IsNullOrEmpty(mParam.Desc))
                {
                    mUILabelDesc.text = mParam.Desc;
                }
                else
                {
                    mUILabelDesc.text = string.Empty;
                }
            }

            if (mUIButtonPrevPage != null)
            {
                mUIButtonPrevPage.gameObject.ExtSetActive(mCurPageNum > 1);
            }

            if (mUIButtonNextPage != null)
            {
                mUIButtonNextPage.gameObject.ExtSetActive(mCurPageNum < mMaxPageNum);
            }

            // Page 1 hides the picture and fills the notice title, body and sign. It then resets
            // the notice scroll view to its start, so it does not keep an offset from an earlier
            // visit.
            if (mCurPageNum <= 1)
            {
                if (mUITexturePic != null)
                {
                    mUITexturePic.gameObject.ExtSetActive(false);
                }
                if (mUILabelNotice != null)
                {
                    mUILabelNotice.text = mParam.Notice;
                }
                if (mLabelNoticeTitle != null)
                {
                    mLabelNoticeTitle.text = mParam.Title;
                }
                if (mLabelNoticeSign != null)
                {
                    mLabelNoticeSign.text = mParam.NoticeSign;
                    mLabelNoticeSign.UpdateAnchors();
                }
                if (mTfNoticeNode != null)
                {
                    mTfNoticeNode.gameObject.ExtSetActive(true);
                }
                if (mUINoticeScrollView != null)
                {
                    mUINoticeScrollView.ResetPosition();
                }
            }
            else
            {
                // The notice block is hidden on picture pages.
                if (mTfNoticeNode != null)
                {
                    mTfNoticeNode.gameObject.ExtSetActive(false);
                }
                if (mUITexturePic != null)
                {
                    mUITexturePic.gameObject.ExtSetActive(true);
                    // Page 2 maps to picture 0. This branch is reached only when PictureList has
                    // at least one entry; otherwise mMaxPageNum is 1 and the page is clamped to 1.
                    // Example: with three pictures, page 3 shows picture 1 and preloads picture 2.
                    var pictureIndex = mCurPageNum - 2;
                    if (mParam != null && mParam.PictureList.Count > 0)
                    {
                        // The index is clamped again as a guard, keeping it within 0 to Count - 1.
                        pictureIndex = Math.Max(pictureIndex, 0);
                        pictureIndex = Math.Min(pictureIndex, mParam.PictureList.Count - 1);
                        mUITexturePic.UpdateUrl(mParam.PictureList[pictureIndex], true);
                    
                        // 预加载下一组数据
                        if (pictureIndex < mParam.PictureList.Count - 1)
                        {
                            NetTextureService.GetInstance().PreLoadTexture(mParam.PictureList[pictureIndex + 1], (int) (NetTextureTarget.UITexture));
                        }
                    }
                }
            }
        }
    }
}
