/*
 * Checks that the map UI views and their UnityKit messages survive a JCE write and read, and reach
 * MapService with their state. It also checks that native callbacks raised through MapService come
 * back to the right view object. Bytes, Read and Show turn a message into bytes, decode it again
 * and render it as text. Sent reads back from MapService the last method decoded for a view's
 * ObjectId. Raise plays the native side by handing MapService.ReceiveAction a target header and a
 * payload. All tests share MapService.Instance, and the two Lua tests destroy the LuaService
 * singleton in finally so later tests get a fresh one.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Brivanix.Map;
using UnityKit;
using Wup.Jce;
using XLua;
using Xunit;

namespace Game.Tests.Map
{
    /// <summary>The UnityKit messages over the JCE stand-in, and the Brivanix.Map views talking to the MapService stand-in.</summary>
    public class MapViewTests
    {
        /// <summary>
        /// Serializes a message by letting it write itself into a fresh JceOutputStream and copying
        /// that stream's buffer, so each call yields only this message's bytes.
        /// </summary>
        private static byte[] Bytes(JceStruct message)
        {
            JceOutputStream os = new JceOutputStream();
            message.WriteTo(os);
            return os.ms.ToArray();
        }

        /// <summary>
        /// Decodes into a new default instance, so any field missing from the bytes keeps the value
        /// a new T has, such as the null setRect checked in the first test.
        /// </summary>
        private static T Read<T>(byte[] bytes) where T : JceStruct, new()
        {
            T message = new T();
            message.ReadFrom(new JceInputStream(bytes));
            return message;
        }

        /// <summary>
        /// Renders the message's Display text from indent level 0, which gives a structural
        /// comparison of two messages without comparing each field by hand.
        /// </summary>
        private static string Show(JceStruct message)
        {
            StringBuilder sb = new StringBuilder();
            message.Display(sb, 0);
            return sb.ToString();
        }

        private static ARect Rect(int x, int y, int width, int height)
        {
            return new ARect(new APoint(x, y), new ASize(width, height));
        }

        /// <summary>
        /// Goes through AViewUtils so the test builds coordinates the same way the views do, with
        /// latitude and longitude carried as text, for example 114.25 becomes "114.25".
        /// </summary>
        private static UKCoordinate Coordinate(double latitude, double longitude)
        {
            return AViewUtils.ConvertToUKCoordinate(new ACoordinate(latitude, longitude));
        }

        /// <summary>The method MapService last decoded for the view, after checking the view's target type.</summary>
        private static T Sent<T>(IAViewObject view, UKTargetType type) where T : JceStruct
        {
            // The target type is asserted before the cast, so a view that sent under the wrong
            // type fails here with both values rather than as an invalid cast.
            Assert.Equal((int)type, MapService.Instance.GetTargetType((int)view.ObjectId));
            return (T)MapService.Instance.GetMethod((int)view.ObjectId);
        }

        private static void Raise(UKTargetType type, ulong id, int callbackType, JceStruct data)
        {
            // The id is narrowed to int because UKInt carries an int, and the same narrowing is
            // used when Sent looks a view up.
            UKCallbackTarget target = new UKCallbackTarget { targetID = new UKInt { val = (int)id }, targetType = (int)type, callbackType = callbackType };
            // A null payload becomes an empty byte array, which is how a button click with no data
            // is raised.
            MapService.Instance.ReceiveAction(Bytes(target), data == null ? new byte[0] : Bytes(data));
        }

        [Fact]
        public void EachKindOfMessageReadsBackWhatWasWrittenAndDisplays()
        {
            ALabel label = new ALabel { Rect = Rect(0, 0, 50, 20), Text = "name" };
            ATableView table = new ATableView { Rect = Rect(1, 2, 300, 400), RowHeight = 44, SeperatorColor = new AColor(9, 8, 7, 255) };
            // The cell style holds the label built above, so its text "name" must appear in the
            // decoded cellStyle.labels.
            table.SetCellStyle(new ATableViewCellStyle(null, new List<IALabel> { label }, null));
            table.SetCellDatas(new List<ATableViewCellData> { new ATableViewCellData(new List<string> { "a", "b" },
                new List<AImage> { new AImage(AImageType.PNG, "icon.png", new List<byte> { 1, 2, 3 }, "", null) }) });
            // Only three fields are set; every other field stays null and must still read back as
            // null, as setRect and addMarkers show below.
            UKMapViewMethod method = new UKMapViewMethod
            {
                setZoomLevel = new UKInt { val = 15 },
                removeMarkerByIDs = new List<UKInt> { new UKInt { val = 4 }, new UKInt { val = 5 } },
                setMarkerPosition = new UKMapViewMethod_setMarkerPosition { markerID = new UKInt { val = 4 }, position = Coordinate(22.5, 114.25) },
            };
            UKMapViewCallbackData_ValueChanged changed = new UKMapViewCallbackData_ValueChanged
            {
                centerCoordinate = Coordinate(1.5, 2.5), zoomLevel = new UKInt { val = 3 }, leftTopCoordinate = Coordinate(0, 0),
                rightBottomCoordinate = Coordinate(3, 5), reachToMinZoomLevel = new UKBool { val = true }, reachToMaxZoomLevel = new UKBool { val = false },
            };
            UKCallbackTarget target = new UKCallbackTarget { targetID = new UKInt { val = 7 }, targetType = (int)UKTargetType.MapView, callbackType = 1 };

            // table.UKTableView is the message the view builds from its own properties and its
            // style and data lists, so this checks that building as well as the JCE encoding.
            UKTableView tableBack = Read<UKTableView>(Bytes(table.UKTableView));
            Assert.Equal(44, tableBack.rowHeight.val);
            Assert.Equal(9, tableBack.seperatorColor.r.val);
            Assert.Equal("name", tableBack.cellStyle.labels[0].text.val);
            Assert.Equal(new[] { "a", "b" }, tableBack.cellDatas[0].texts.Select(t => t.val));
            Assert.Equal(new byte[] { 1, 2, 3 }, tableBack.cellDatas[0].images[0].data);
            UKMapViewMethod methodBack = Read<UKMapViewMethod>(Bytes(method));
            Assert.Equal(new[] { 4, 5 }, methodBack.removeMarkerByIDs.Select(i => i.val));
            // Longitude travels as the text "114.25", so it is compared as a string and not as a
            // double.
            Assert.Equal("114.25", methodBack.setMarkerPosition.position.longitude.val);
            Assert.Null(methodBack.setRect);
            UKCallbackTarget targetBack = Read<UKCallbackTarget>(Bytes(target));
            Assert.Equal((7, 7, 1), (targetBack.targetID.val, targetBack.targetType, targetBack.callbackType));
            Assert.True(Read<UKMapViewCallbackData_ValueChanged>(Bytes(changed)).reachToMinZoomLevel.val);

            // For each pair, the Display text of what was written must equal that of what was
            // read, so every field, nulls included, has survived the round trip.
            foreach ((JceStruct sent, JceStruct back) in new (JceStruct, JceStruct)[] { (table.UKTableView, tableBack), (method, methodBack), (target, targetBack) })
            {
                Assert.Equal(Show(sent), Show(back));
            }
            // Display indents each level with one more tab, and shows a list as its count followed
            // by its elements.
            Assert.Contains("\ttexts: 2, [\n\t\t\t{\n\t\t\t\tval: a\n", Show(tableBack));
            Assert.Contains("setZoomLevel: {\n\tval: 15\n}\naddMarkers: null\n", Show(methodBack));
        }

        [Fact]
        public void ASceneSendsEachViewsStateToMapService()
        {
            AScene scene = new AScene();
            // Gives the scene its screen size of 1280 by 720 before any page is added.
            scene.InitParameter(new ASize(1280, 720));
            APage page = new APage { Rect = Rect(0, 0, 1280, 720), ZIndex = 1 };
            AButton button = new AButton { Rect = Rect(10, 10, 100, 40), Text = "Go" };
            ALabel label = new ALabel { Rect = Rect(10, 60, 200, 30), Text = "Hello" };
            ACheckBox checkBox = new ACheckBox { Rect = Rect(10, 100, 30, 30), IsChecked = true };
            AMapView map = new AMapView { Rect = Rect(0, 140, 1280, 500), ZoomLevel = 12, CenterCoordinate = new ACoordinate(22.5, 114.25) };
            List<IAMarker> markers = new List<IAMarker>();
            // Two markers one degree of latitude apart, 22.5 and 23.5, which the assertion on the
            // sent markers expects in the same order.
            for (int i = 0; i < 2; i++)
            {
                AMarker marker = new AMarker { Position = new ACoordinate(22.5 + i, 114.25) };
                marker.SetIcon(new AMarkerIcon(new ASize(16, 16), new AOffset(0, -8), null, null));
                markers.Add(marker);
            }
            map.SetMarkers(markers);
            ATableView table = new ATableView { Rect = Rect(0, 640, 1280, 80), RowHeight = 40 };
            table.SetCellStyle(new ATableViewCellStyle(null, null, null));
            table.SetCellDatas(new List<ATableViewCellData> { new ATableViewCellData(new List<string> { "row" }, null) });
            page.SetButtons(new List<IAButton> { button });
            page.SetLabels(new List<IALabel> { label });
            page.SetCheckBoxes(new List<IACheckBox> { checkBox });
            page.SetMapViews(new List<IAMapView> { map });
            // Adding the page sends it as one UKSceneMethod.addPage that already holds its
            // buttons, labels, check boxes and map views. The table is added to the page after
            // that, so it travels on its own as a UKPageMethod.addView.
            scene.AddPage(page);
            page.AddView(table);

            UKPage sentPage = Sent<UKSceneMethod>(scene, UKTargetType.Scene).addPage;
            Assert.Equal(((int)page.ObjectId, 1280), (sentPage.id.val, sentPage.rect.size.width.val));
            Assert.Equal(((int)button.ObjectId, "Go"), (sentPage.buttons[0].id.val, sentPage.buttons[0].text.val));
            Assert.Equal(((int)label.ObjectId, "Hello"), (sentPage.labels[0].id.val, sentPage.labels[0].text.val));
            Assert.Equal(((int)checkBox.ObjectId, true), (sentPage.checkBoxes[0].id.val, sentPage.checkBoxes[0].isChecked.val));
            UKMapView sentMap = sentPage.mapViews[0];
            Assert.Equal(((int)map.ObjectId, 12, "22.5"), (sentMap.id.val, sentMap.zoomLevel.val, sentMap.centerCoordinate.latitude.val));
            // Every marker is sent with its own ObjectId, in the order given to SetMarkers.
            Assert.Equal(markers.Select(m => (int)m.ObjectId), sentMap.markers.Select(m => m.id.val));
            Assert.Equal(new[] { "22.5", "23.5" }, sentMap.markers.Select(m => m.position.latitude.val));
            UKTableView sentTable = Sent<UKPageMethod>(page, UKTargetType.Page).addView.tableView;
            Assert.Equal(((int)table.ObjectId, 40, "row"), (sentTable.id.val, sentTable.rowHeight.val, sentTable.cellDatas[0].texts[0].val));

            // These setters send a method at once, with no UpdateUI call, and each view keeps its
            // own last method in MapService.
            button.SetEnabled(false);
            checkBox.SetChecked(false);
            map.SetZoomLevel(13);
            table.SetInvisible(true);
            label.SetText("Bye");
            Assert.False(Sent<UKButtonMethod>(button, UKTargetType.Button).setEnabled.val);
            Assert.False(Sent<UKCheckBoxMethod>(checkBox, UKTargetType.CheckBox).setChecked.val);
            Assert.Equal(13, Sent<UKMapViewMethod>(map, UKTargetType.MapView).setZoomLevel.val);
            Assert.True(Sent<UKTableViewMethod>(table, UKTargetType.TableView).setInvisible.val);
            UKLabelMethod labelMethod = Sent<UKLabelMethod>(label, UKTargetType.Label);
            Assert.Equal("Bye", labelMethod.setText.val);
            // A setter's method carries only the field it changed; setText is set and setRect
            // stays null.
            Assert.Null(labelMethod.setRect);

            // With nothing staged, UpdateUI sends nothing.
            table.UpdateUI();
            // The last method for the table is still the setInvisible sent earlier, which shows
            // that UpdateUI sent nothing new.
            Assert.True(Sent<UKTableViewMethod>(table, UKTargetType.TableView).setInvisible.val);
        }

        [Fact]
        public void ALoadingViewSendsTheChangesItsSetCallsStaged()
        {
            ALoadingView loading = new ALoadingView();
            // Unlike the setters above, these calls only stage the changes; UpdateUI then sends
            // both in one UKLoadingViewMethod, which is why setInvisible and setRect are read from
            // a single message.
            loading.SetInvisible(new UKBool { val = true });
            loading.SetRect(Rect(0, 0, 64, 32));
            loading.UpdateUI();

            UKLoadingViewMethod sent = Sent<UKLoadingViewMethod>(loading, UKTargetType.LoadingView);
            Assert.Equal((true, 64), (sent.setInvisible.val, sent.setRect.size.width.val));
        }

        [Fact]
        public void CoordinatesTravelWithADecimalDotUnderACommaCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // A copy of the invariant culture with comma and dot swapped, so any conversion that
            // followed the current culture would write "22,5" instead of "22.5".
            CultureInfo comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            comma.NumberFormat.NumberDecimalSeparator = ",";
            comma.NumberFormat.NumberGroupSeparator = ".";
            CultureInfo.CurrentCulture = comma;
            try
            {
                UKCoordinate sent = Coordinate(22.5, 114.25);
                // Outgoing coordinates keep a dot whatever the current culture is.
                Assert.Equal(("22.5", "114.25"), (sent.latitude.val, sent.longitude.val));
                // Incoming text with a dot parses to 31.25 and 121.5 under the comma culture,
                // where a culture-bound parse would misread it.
                ACoordinate back = AViewUtils.ConvertToACoordinate(new UKCoordinate { latitude = new UKDouble { val = "31.25" }, longitude = new UKDouble { val = "121.5" } });
                Assert.Equal((31.25, 121.5), (back.Latitude, back.Longitude));
            }
            finally
            {
                // Restores the culture in finally, so a failed assertion cannot leave later tests
                // running under the comma culture.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void NativeCallbacksReachTheCallbacksOfTheirObjectIds()
        {
            new AScene();
            AButton button = new AButton();
            bool clicked = false;
            button.AddClickedCallback(() => clicked = true);
            ACheckBox checkBox = new ACheckBox();
            bool? isChecked = null;
            checkBox.AddValueChangedCallback(value => isChecked = value);
            ATableView table = new ATableView();
            int row = -1;
            table.AddClickedCallback(idx => row = idx);
            AMarker marker = new AMarker();
            int markerIdx = -1;
            marker.AddClickedCallback(idx => markerIdx = idx);
            AMapView map = new AMapView();
            ACoordinate centre = null;
            int zoom = 0;
            map.AddValueChangedCallback((c, z) => { centre = c; zoom = z; });

            // Callbacks for fresh objects whose ids differ from the registered ones must not reach
            // them, which shows dispatch goes by ObjectId and not by target type alone.
            Raise(UKTargetType.Button, new AButton().ObjectId, 0, null);
            Raise(UKTargetType.TableView, new ATableView().ObjectId, 0, new UKTableViewCallbackData_Clicked { idx = new UKInt { val = 3 } });
            Assert.False(clicked);
            Assert.Equal(-1, row);

            Raise(UKTargetType.Button, button.ObjectId, 0, null);
            Raise(UKTargetType.CheckBox, checkBox.ObjectId, 0, new UKCheckBoxCallbackData_ValueChanged { isChecked = new UKBool { val = true } });
            Raise(UKTargetType.TableView, table.ObjectId, 0, new UKTableViewCallbackData_Clicked { idx = new UKInt { val = 3 } });
            // A map click of callback type 0 names a marker id and an index; it reaches that
            // marker's clicked callback with idx 1.
            Raise(UKTargetType.MapView, map.ObjectId, 0, new UKMapViewCallbackData_Clicked { markerID = new UKInt { val = (int)marker.ObjectId }, idx = new UKInt { val = 1 } });
            // Callback type 1 on a map carries the value change; the map turns the centre back
            // into an ACoordinate and passes 31.25, 121.5 and zoom 9 to its callback.
            Raise(UKTargetType.MapView, map.ObjectId, 1, new UKMapViewCallbackData_ValueChanged
            {
                centerCoordinate = Coordinate(31.25, 121.5), zoomLevel = new UKInt { val = 9 }, leftTopCoordinate = Coordinate(32, 120),
                rightBottomCoordinate = Coordinate(30, 123), reachToMinZoomLevel = new UKBool(), reachToMaxZoomLevel = new UKBool(),
            });
            Assert.True(clicked);
            Assert.True(isChecked);
            Assert.Equal(3, row);
            Assert.Equal(1, markerIdx);
            Assert.Equal((31.25, 121.5, 9), (centre.Latitude, centre.Longitude, zoom));
        }

        [Fact]
        public void AScreenShotCanBeAskedAgainOnceItsResultCame()
        {
            AScene scene = new AScene();
            int shots = 0;
            UKSceneCallbackData_ScreenShot result = new UKSceneCallbackData_ScreenShot
            {
                image = AViewUtils.ConvertToUKImage(new AImage(AImageType.PNG, "shot.png", new List<byte> { 1 }, "", null)),
            };
            // Each round asks for a shot and then delivers its result. A count of 2 shows that the
            // second request was accepted once the first result had come.
            for (int i = 0; i < 2; i++)
            {
                scene.ScreenShot(AImageType.PNG, 1f, image => shots++);
                Raise(UKTargetType.Scene, scene.ObjectId, 0, result);
            }
            Assert.Equal(2, shots);
        }

        [Fact]
        public void HotfixRunsTheLuaFunctionInsteadOfTheMember()
        {
            // Takes the LuaEnv from the LuaService singleton, which is destroyed in finally so its
            // hotfixes and globals do not outlive this test.
            LuaEnv lua = MonoSingleton<LuaService>.GetInstance().LuaEnv;
            try
            {
                ARect rect = Rect(1, 2, 3, 4);
                UKRect luaRect = AViewUtils.ConvertToUKRect(Rect(5, 6, 7, 8));
                lua.Global.Set("size", new ASize(640, 480));
                lua.Global.Set("rect", luaRect);
                // Replaces the Size getter of ARect and the setRect getter of UKPageMethod with
                // Lua functions that return the globals set just above.
                lua.DoString(@"xlua.hotfix(CS.Brivanix.Map.ARect, 'get_Size', function(self) return size end)
                    xlua.hotfix(CS.UnityKit.UKPageMethod, 'get_setRect', function(self) return rect end)");
                // ConvertToUKRect reads Size through the hotfixed getter, so the width is 640
                // rather than the rect's own 3.
                Assert.Equal(640, AViewUtils.ConvertToUKRect(rect).size.width.val);
                APage page = new APage();
                page.SetRect(rect);
                page.UpdateUI();
                // The page builds its message with the real rect, but MapService reads setRect
                // through the hotfixed getter and gets the Lua rect, which is 7 wide.
                Assert.Equal(7, Sent<UKPageMethod>(page, UKTargetType.Page).setRect.size.width.val);

                // Passing nil to xlua.hotfix removes each replacement, so both getters go back to
                // the C# members and the width is 3 again.
                lua.DoString(@"xlua.hotfix(CS.Brivanix.Map.ARect, 'get_Size', nil)
                    xlua.hotfix(CS.UnityKit.UKPageMethod, 'get_setRect', nil)");
                Assert.Equal(3, AViewUtils.ConvertToUKRect(rect).size.width.val);
                page.SetRect(rect);
                page.UpdateUI();
                Assert.Equal(3, Sent<UKPageMethod>(page, UKTargetType.Page).setRect.size.width.val);
            }
            finally
            {
                MonoSingleton<LuaService>.DestroyInstance();
            }
        }

        [Fact]
        public void ALuaFunctionIsAButtonsClickedCallback()
        {
            LuaEnv lua = MonoSingleton<LuaService>.GetInstance().LuaEnv;
            try
            {
                new AScene();
                // DoString returns the chunk's results as an array, and the first one is the
                // button made in Lua with a Lua function as its clicked callback.
                AButton button = (AButton)lua.DoString(@"clicks = 0
                    local button = CS.Brivanix.Map.AButton()
                    button:AddClickedCallback(function() clicks = clicks + 1 end)
                    return button")[0];
                // A native click on that button's id runs the Lua function, which raises the Lua
                // global clicks from 0 to 1.
                Raise(UKTargetType.Button, button.ObjectId, 0, null);
                Assert.Equal(1, lua.Global.Get<int>("clicks"));
            }
            finally
            {
                MonoSingleton<LuaService>.DestroyInstance();
            }
        }
    }
}
