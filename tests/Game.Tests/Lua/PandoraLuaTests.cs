/*
 * Each test opens a new pandora Lua state with the standard libraries and registers the functions
 * from BindCustom's bind list into it. Lua chunks then set, read and call members of UI components
 * and static delegates, and the values are checked on both sides. The world is reset before the
 * state is made and after it is closed, so objects created in one test don't reach the next.
 */
using System;
using System.Collections.Generic;
using com.tencent.pandora;
using UnityEngine;
using Xunit;

namespace Game.Tests.Lua
{
    /// <summary>The pandora module's Lua bindings (BindCustom's list) on a fresh pandora Lua state.</summary>
    public class PandoraLuaTests : IDisposable
    {
        /// <summary>
        /// Raw pointer to the Lua state. Every LuaDLL call and every registration from the bind
        /// list takes it, and Dispose closes it.
        /// </summary>
        private readonly IntPtr _l;

        public PandoraLuaTests()
        {
            PlayerLoop.ResetWorld();
            _l = LuaDLL.puaL_newstate();
            LuaDLL.puaL_openlibs(_l);
        }

        public void Dispose()
        {
            LuaDLL.pua_close(_l);
            PlayerLoop.ResetWorld();
        }

        private void Bind()
        {
            // Must run before a chunk names bound types such as UIWidget or CMButton.
            foreach (Action<IntPtr> reg in BindCustom.GetBindList())
            {
                reg(_l);
            }
        }

        /// <summary>Runs chunk with args as its ... and returns its results.</summary>
        private object[] Run(string chunk, params object[] args)
        {
            // The stack height before loading marks where the chunk's results begin. With
            // LUA_MULTRET any number of results can be read and then cut away, leaving the stack
            // as found.
            int top = LuaDLL.pua_gettop(_l);
            byte[] code = System.Text.Encoding.UTF8.GetBytes(chunk);
            Assert.Equal(0, LuaDLL.puaL_loadbufferx(_l, code, (UIntPtr)code.Length, "test", null));
            foreach (object arg in args)
            {
                LuaObject.pushValue(_l, arg);
            }
            // If the chunk raises an error, the message at the stack top becomes the assert's
            // message.
            Assert.True(LuaDLL.pua_pcall(_l, args.Length, LuaDLL.LUA_MULTRET, 0) == 0, LuaDLL.pua_tostring(_l, -1));
            object[] results = new object[LuaDLL.pua_gettop(_l) - top];
            for (int i = 0; i < results.Length; i++)
            {
                // Lua integers come out as long and other numbers as double, which is why expected
                // arrays use 4L and 0.25.
                LuaObject.checkType(_l, top + 1 + i, out results[i]);
            }
            LuaDLL.pua_settop(_l, top);
            return results;
        }

        [Fact]
        public void EveryRegOfTheBindListRunsAndLeavesTheStackAsFound()
        {
            // The integer is a marker on the stack. Every registration must leave exactly that one
            // value, so an unbalanced push or pop fails on the registration that caused it.
            LuaDLL.pua_pushinteger(_l, 7);
            foreach (Action<IntPtr> reg in BindCustom.GetBindList())
            {
                reg(_l);
                Assert.Equal(1, LuaDLL.pua_gettop(_l));
            }
            Assert.Equal(new object[] { 4L, 255L, "table" }, Run("return UIWidget.Pivot.Center, UILabel.Modifier.Custom, type(com.tencent.pandora.Logger)"));
        }

        [Fact]
        public void LuaSetsReadsAndCallsWidgetSpriteAndButtonMembers()
        {
            Bind();
            UIWidget widget = new GameObject("widget").AddComponent<UIWidget>();
            UISprite sprite = new GameObject("sprite").AddComponent<UISprite>();
            CMButton button = new GameObject("button").AddComponent<CMButton>();
            object[] r = Run(@"
                local w, s, b = ...
                w.width = 120
                w:SetDimensions(w.width, 50)
                s.fillAmount = 0.25
                s.flip = UIBasicSprite.Flip.Both
                s:SetDimensions(30, 40)
                w.pivot = UIWidget.Pivot.TopRight
                b.PressPresetName = 'press'
                return w.height, s.fillAmount, s.flip, w.pivot, b.PressPresetName, s.width, w == w, w == s",
                widget, sprite, button);
            // Enum values come back as their integers, Flip.Both as 3 and Pivot.TopRight as 2. w
            // == w is true and w == s is false.
            Assert.Equal(new object[] { 50L, 0.25, 3L, 2L, "press", 30L, true, false }, r);
            Assert.Equal(120, widget.width);
            Assert.Equal(UIBasicSprite.Flip.Both, sprite.flip);
            Assert.Equal(40, sprite.height);
            Assert.Equal(UIWidget.Pivot.TopRight, widget.pivot);
            Assert.Equal("press", button.PressPresetName);
        }

        [Fact]
        public void LuaAddsAndRemovesADelegate()
        {
            Bind();
            // The handler is cleared first, so the += starts from null and the -= can bring it
            // back to null.
            CMButton.PlayAudioHandler = null;
            // Assigning { '+=', play } to a delegate field adds play as a handler, and { '-=',
            // play } removes it again.
            Run(@"
                played = {}
                function play(bank, evt) played[#played + 1] = evt end
                CMButton.PlayAudioHandler = { '+=', play }");
            CMButton.PlayAudioHandler(new[] { "bank" }, "click");
            Run("CMButton.PlayAudioHandler = { '-=', play }");
            Assert.Null(CMButton.PlayAudioHandler);
            // Only the call made while play was attached is recorded.
            Assert.Equal(new object[] { 1L, "click" }, Run("return #played, played[1]"));
        }

        [Fact]
        public void ErrorCodesPanelDestroyAndTextFont()
        {
            ErrorCodeConfig.Initialize();
            Assert.Equal(new[] { 951301, 951313, 951325 }, new[] { ErrorCode.ASSET_PARSE_FAILED, ErrorCode.LUA_SCRIPT_EXCEPTION, ErrorCode.PANDORA_2_GAME_EXCEPTION_DETAIL });

            GameObject panel = new GameObject("ActivityPanel");
            panel.AddComponent<PanelOnDestroyHook>();
            // The destroy takes effect on the next frame. The hook then appends a panelDestroy
            // command naming the panel as the last entry in Pandora.Instance.Commands.
            UnityEngine.Object.Destroy(panel);
            PlayerLoop.RunFrame();
            Dictionary<string, string> cmd = Pandora.Instance.Commands[Pandora.Instance.Commands.Count - 1];
            Assert.Equal("panelDestroy", cmd["type"]);
            Assert.Equal("ActivityPanel", cmd["content"]);

            Font font = new Font();
            TextPartner.GetFont = name => name == "title" ? font : null;
            GameObject go = new GameObject("label");
            // TextPartner's font name is set while the object is inactive. Once the object is
            // turned on, the label holds the font that GetFont returns for "title".
            go.SetActive(false);
            UILabel label = go.AddComponent<UILabel>();
            go.AddComponent<TextPartner>().fontName = "title";
            go.SetActive(true);
            Assert.Same(font, label.trueTypeFont);
        }

        [Fact]
        public void ALuaPlayAudioHandlerReadsTheBankNamesOfAClickedButton()
        {
            Bind();
            CMButton button = new GameObject("button").AddComponent<CMButton>();
            button.gameObject.AddComponent<BoxCollider>();
            button.AudioType = CMButton.BehaviorType.Custom;
            button.AudioBankName = new[] { "ui", "hall" };
            button.AudioEventName = "click";
            // bank arrives as the C# string array. Length works on it, and bank[1] is "ui", as the
            // expected "2 ui hall click" shows.
            Run("CMButton.PlayAudioHandler = function(bank, evt) played = bank.Length .. ' ' .. bank[1] .. ' ' .. bank[2] .. ' ' .. evt end");
            // The click reaches the button through the collider added above. With the Custom audio
            // type, the button's bank and event names go to the handler.
            Assert.True(UICamera.Click(button.gameObject));
            Assert.Equal(new object[] { "2 ui hall click" }, Run("return played"));
            // The static handler is cleared so it does not outlive this test.
            CMButton.PlayAudioHandler = null;
        }
    }
}
