/*
 * Shows an animated hand cursor over a UI position and signals when its animation ends. The cursor
 * object is built lazily from a Resources prefab the first time it is needed and is parented under
 * the UI root. Show moves the cursor and replays its scale and position tweens. The end of the
 * scale tween dispatches CursorMoveComplete, which the node being clicked waits for.
 */
using AutoTest;
using UnityEngine;

namespace AutoTest.EngineUI
{
    public class UnityHandCursor : IPromptUI
    {
        private Transform handCursor;
        private GameObject goIns;
        private TweenScale tweenScale;
        private TweenPosition tweenPosition;

        /// <summary>
        /// Returns null while no object named UIRoot exists, which makes Show and Hide do nothing;
        /// once built, the instance is reused until Destory.
        /// </summary>
        private Transform HandCursor
        {
            get
            {
                if (handCursor == null)
                {
                    var uiRoot = GameObject.Find(Define.UIRootName);
                    if (uiRoot == null)
                    {
                        return null;
                    }

                    var prefabBase = Resources.Load(Define.CursorPath);
                    goIns = GameObject.Instantiate(prefabBase) as GameObject;
                    goIns.transform.SetParent(uiRoot.transform);
                    // Resets the scale after reparenting so the prefab keeps a local scale of one
                    // under UIRoot.
                    goIns.transform.localScale = Vector3.one;
                    //获取UIHandClick/parent
                    handCursor = goIns.transform.FindChild(Define.CursorTransName);

                    tweenScale = HandCursor.GetComponentInChildren<TweenScale>();
                    tweenPosition = HandCursor.GetComponentInChildren<TweenPosition>();
                }
                return handCursor;
            }
        }

        public void Show(AVetor3 pos)
        {
            if (HandCursor != null)
            {
                HandCursor.gameObject.SetActive(true);

                // Takes a world position, since the positions passed in come from
                // Transform.position.
                HandCursor.position = new Vector3(pos.x, pos.y, pos.z);

                tweenScale.ResetToBeginning();
                tweenPosition.ResetToBeginning();
                tweenScale.PlayForward();
                tweenPosition.PlayForward();

                // Only the scale tween reports completion; the end of the position tween is not
                // waited for.
                tweenScale.SetOnFinished(() =>
                {
                    EventService.dispatchEvent(EventEnum.CursorMoveComplete);
                });
            }
        }

        public void Hide()
        {
            if (HandCursor != null)
            {
                HandCursor.gameObject.SetActive(false);
            }
        }

        public void Destory()
        {
            // Clearing handCursor makes the next Show rebuild the cursor from the prefab.
            handCursor = null;
            if (goIns != null)
            {
                GameObject.Destroy(goIns);
            }
            goIns = null;
        }
    }
}
