/*
 * Internal contract for a prompt that is shown at an AVetor3 position and later hidden or torn
 * down through Destory.
 */
using UnityEngine;

namespace AutoTest.EngineUI
{
    interface IPromptUI
    {
        void Show(AVetor3 pos);

        void Hide();

        void Destory();
    }
}
