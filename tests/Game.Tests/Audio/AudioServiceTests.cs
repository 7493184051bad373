using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AudioService;
using UnityEngine;
using Xunit;

namespace Game.Tests.Audio
{
    public class AudioServiceTests
    {
        [Fact]
        public void EventsLoadTheirBankFollowTheirObjectStopAndTheBankUnloadsWhenNoEventUsesIt()
        {
            // Both resets come first, so that no service or object left by another test still
            // holds banks or events, and GetInstance builds a fresh service.
            PlayerLoop.ResetWorld();
            MonoSingleton<AudioService>.DestroyInstance();
            AudioService audio = MonoSingleton<AudioService>.GetInstance();
            audio.InitEngine(new ListView<string> { "Audio/GeneratedSoundBanks" });
            // Init.bnk and Control must be loaded by InitEngine alone, before any LoadBank call.
            Assert.True(AkSoundEngine.IsBankLoaded("Init.bnk") && AkSoundEngine.IsBankLoaded("Control"));
            Assert.Contains("Audio/GeneratedSoundBanks", AkSoundEngine.BasePaths);
            audio.SetRTPCValue("Volume_Music", 0.5f);
            Assert.Equal(0.5f, AkSoundEngine.GetRTPCValue("Volume_Music"));
            Assert.True(audio.LoadBank("Hero"));

            // AudioConfig puts the UI click in the Button bank, which the post loads and the event's end unloads.
            GameObject hero = new GameObject("Hero");
            hero.transform.position = new Vector3(1f, 2f, 3f);
            List<uint> ended = new List<uint>();
            // With the AK_EndOfEvent flag, ended records the id that each end callback receives,
            // which must be the playing id returned here.
            uint click = audio.PostEvent("Button_Ding_play", (uint)AkCallbackType.AK_EndOfEvent, (type, id, evt, info) => ended.Add(id), hero, true);
            Assert.True(AkSoundEngine.IsBankLoaded("Button"));
            Assert.Equal(new[] { 1f, 2f, 3f }, AkSoundEngine.GetPlayingPosition(click));
            hero.transform.position = new Vector3(4f, 5f, 6f);
            // The first frame moves the playing position to the object's new place; after the
            // second, the event has ended, the callback has fired once, and Button is unloaded
            // while Hero, loaded by LoadBank, stays.
            PlayerLoop.RunFrame();
            Assert.Equal(new[] { 4f, 5f, 6f }, AkSoundEngine.GetPlayingPosition(click));
            PlayerLoop.RunFrame();
            Assert.Equal(new[] { click }, ended);
            Assert.Null(AkSoundEngine.GetPlayingPosition(click));
            Assert.False(AkSoundEngine.IsBankLoaded("Button"));
            Assert.True(AkSoundEngine.IsBankLoaded("Hero"));

            uint voice = audio.PostEvent("Hero_Voice", 0, null, hero);
            uint music = audio.PostEvent("Music_Lobby");
            // Stop takes effect by the next frame and only on the voice; StopAll then also ends
            // the music, which was posted with no object.
            audio.Stop(voice);
            PlayerLoop.RunFrame();
            Assert.Null(AkSoundEngine.GetPlayingPosition(voice));
            Assert.NotNull(AkSoundEngine.GetPlayingPosition(music));
            audio.StopAll();
            PlayerLoop.RunFrame();
            Assert.Null(AkSoundEngine.GetPlayingPosition(music));
        }
    }
}
