/*
 * xUnit tests for the desk scripts: prompts that seat the player at a building's desk, the desk
 * camera switches with their Web View, Settlement Map and Go Back buttons, rig swaps on the Z key,
 * the timer and fog switch, and the forest-lot wiring. AcropolisDesk assembles the common desk
 * scene and puts any extra commands ahead of its own, so those objects exist before its first
 * frame. Each test drives a scene with clicks, trigger entries, button presses and frames, then
 * checks through the static Scene and Engine members which objects are active, where the Player
 * Camera stands, which id the URL fields end in and what the log holds. The forest tests read
 * OneAtATime's public and private fields by reflection.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class DeskTests
    {
        // The Acropolis building (HoldJsIDs 42) with its prompt on a child, the desk and its camera,
        // the shared web view, the settlement view (hidden), the player and its camera at (1, 2, 3).
        static Scene AcropolisDesk(params string[] first) => new Scene(first.Concat(new[] {
            "new \"Player Camera\"", "set \"Player Camera\" Transform.position 1,2,3",
            "new \"Wilderness Character\"", "add \"Wilderness Character\" CharacterController",
            "add \"Wilderness Character\" myTimer",
            "new DeskWebView", "add DeskWebView CoherentUIView",
            "new \"Settlement View\"", "set \"Settlement View\" GameObject.active false", "new Trigger",
            "new \"Acropolis deskCam1\"", "set \"Acropolis deskCam1\" Transform.position 50,5,50",
            "new \"Acropolis Desk\"", "add \"Acropolis Desk\" AcropolisDeskCamSwitch",
            "set \"Acropolis Desk\" AcropolisDeskCamSwitch.acropolisDeskCam1 \"Acropolis deskCam1\"",
            "set \"Acropolis Desk\" AcropolisDeskCamSwitch.myTrigger Trigger",
            "set \"Acropolis Desk\" AcropolisDeskCamSwitch.settMap \"Settlement View\"",
            "new Acropolis", "add Acropolis HoldJsIDs", "set Acropolis HoldJsIDs.dID 42",
            "new Seat Acropolis", "add Seat Collider", "add Seat AcropolisDeskSeat",
            "frame" }).ToArray());

        [Fact]
        public void D1_Sit_at_Desk_hands_the_building_address_and_player_pose_to_the_desk()
        {
            // Clicking the seat opens the prompt; after Sit at Desk the desk holds the address
            // ending in HoldJsIDs' 42, both flags are set, playerPos keeps the camera's earlier
            // (1, 2, 3), and the camera moves to deskCam1's (50, 5, 50).
            var s = AcropolisDesk().Run("click Seat");
            Assert.True(Scene.Drawn("Manage District"));
            s.Run("press \"Sit at Desk\"", "frame");
            var desk = Scene.Get<AcropolisDeskCamSwitch>("Acropolis Desk");
            Assert.Equal("http://district.example/set_did/42", desk.districtURL);
            Assert.True(desk.deskCam && desk.clicked);
            Assert.Equal(new Vector3(1, 2, 3), desk.playerPos);
            Assert.True(Scene.Active("Acropolis deskCam1"));
            Assert.Equal(new Vector3(50, 5, 50), Scene.At("Player Camera"));
            // Sitting switches myTimer off; the D2 tests expect Settlement Map and Go Back to
            // switch it on again.
            Assert.False(Scene.Get<myTimer>("Wilderness Character").enabled);
            Assert.True(Scene.Drawn("Flip Page"));
        }

        [Fact]
        public void D1_a_second_building_with_the_prompt_seats_the_player_though_the_first_hid_the_desk_before_it_started()
        {
            // Forum's HoldJsIDs gets no dID and Seat2 gets no Collider; clicking the Acropolis
            // seat must still give the desk the id 42 and move the camera.
            var s = AcropolisDesk("new Forum", "add Forum HoldJsIDs", "new Seat2 Forum", "add Seat2 AcropolisDeskSeat");
            s.Run("click Seat", "press \"Sit at Desk\"", "frame");
            Assert.Equal("http://district.example/set_did/42", Scene.Get<AcropolisDeskCamSwitch>("Acropolis Desk").districtURL);
            Assert.Equal(new Vector3(50, 5, 50), Scene.At("Player Camera"));
        }

        [Fact]
        public void D1_older_prompt_switches_on_the_desk_and_sets_deskCam_and_Go_Back_keeps_the_camera()
        {
            var s = new Scene(
                "new \"Player Camera\"", "set \"Player Camera\" Transform.position 1,2,3",
                "new \"Wilderness Character\"", "add \"Wilderness Character\" myTimer",
                "new DeskWebView", "add DeskWebView CoherentUIView", "new Trigger",
                "new \"Canal deskCam1\"", "new \"Canal deskCam2\"",
                "new \"Canal Desk\"", "add \"Canal Desk\" CanalDeskCamSwitch",
                "set \"Canal Desk\" CanalDeskCamSwitch.canalDeskCam1 \"Canal deskCam1\"",
                "set \"Canal Desk\" CanalDeskCamSwitch.canalDeskCam2 \"Canal deskCam2\"",
                "set \"Canal Desk\" CanalDeskCamSwitch.myTrigger Trigger",
                "new \"Canal Building\"", "add \"Canal Building\" Collider",
                "add \"Canal Building\" CanalDeskManager",
                "set \"Canal Building\" CanalDeskManager.canalDesk \"Canal Desk\"",
                "frame", "click \"Canal Building\"");
            Assert.True(Scene.Drawn("Manage Canal District"));
            // The Canal desk is inactive when the prompt opens; after Sit at Desk it has deskCam
            // set but not clicked, deskCam1 is active, and the Player Camera stays at (1, 2, 3),
            // as it still does after Go Back.
            Assert.False(Scene.Active("Canal Desk"));
            s.Run("press \"Sit at Desk\"", "frame");
            var desk = Scene.Get<CanalDeskCamSwitch>("Canal Desk");
            Assert.True(desk.deskCam);
            Assert.False(desk.clicked);
            Assert.True(Scene.Active("Canal deskCam1"));
            Assert.Equal(new Vector3(1, 2, 3), Scene.At("Player Camera"));
            s.Run("press \"Go Back\"");
            Assert.Equal(new Vector3(1, 2, 3), Scene.At("Player Camera"));
        }

        [Fact]
        public void D1_the_prompt_reads_the_id_at_each_click_and_X_closes_it()
        {
            // dID changes from 42 to 7 between the two clicks, so a seat URL ending in 7 shows the
            // id is read at each click and not just once; X then clears sitDesk.
            var s = AcropolisDesk().Run("click Seat", "set Acropolis HoldJsIDs.dID 7", "click Seat");
            Assert.Equal("http://district.example/set_did/7", Scene.Get<AcropolisDeskSeat>("Seat").districtURL);
            s.Run("press X");
            Assert.False(Scene.Get<AcropolisDeskSeat>("Seat").sitDesk);
            // GUI.drawn holds only items whose clipped rectangle has area, because GUI.Draw adds
            // no others, so finding no entry means no visible Sit at Desk button.
            Assert.DoesNotContain(GUI.drawn, i => i.text == "Sit at Desk" && i.visible.width > 0);
        }

        [Fact]
        public void D2_Web_View_loads_the_district_page_and_Settlement_Map_returns_the_player()
        {
            // The log check comes after the show command on DeskWebView, and the expected entry
            // names the address ending in 42.
            var s = AcropolisDesk().Run("click Seat", "press \"Sit at Desk\"", "frame", "press \"Web View\"");
            Assert.True(Scene.Active("DeskWebView"));
            s.Run("show DeskWebView");
            Assert.True(s.Logged("page = http://district.example/set_did/42"));
            // Settlement Map turns on the settlement view, turns off the desk, the web view and
            // the desk camera, puts the camera back at the saved (1, 2, 3) and switches myTimer on
            // again.
            s.Run("press \"Settlement Map\"");
            Assert.True(Scene.Active("Settlement View"));
            Assert.False(Scene.Active("Acropolis Desk") || Scene.Active("DeskWebView") || Scene.Active("Acropolis deskCam1"));
            Assert.Equal(new Vector3(1, 2, 3), Scene.At("Player Camera"));
            Assert.True(Scene.Get<myTimer>("Wilderness Character").enabled);
        }

        [Fact]
        public void D1_walking_into_the_Spotting_prompt_hands_the_building_address_to_the_desk()
        {
            // Here Walker's collider enters the seat instead of a click, dID is 9, and the
            // expected address ends in 9 on a different host from the Acropolis one.
            var s = new Scene(
                "new \"Player Camera\"", "new \"Wilderness Character\"", "add \"Wilderness Character\" myTimer",
                "new DeskWebView", "add DeskWebView CoherentUIView", "new Cam1", "new Cam2",
                "new \"Spotting Desk\"", "add \"Spotting Desk\" SpottingDeskCamSwitch",
                "set \"Spotting Desk\" SpottingDeskCamSwitch.spottingDeskCam1 Cam1",
                "set \"Spotting Desk\" SpottingDeskCamSwitch.spottingDeskCam2 Cam2",
                "new Tower", "add Tower HoldJsIDs", "set Tower HoldJsIDs.dID 9",
                "new Seat Tower", "add Seat Collider", "add Seat SpottingDeskPanel", "new Walker", "add Walker Collider",
                "frame", "enter Seat Walker", "press \"Sit at Desk\"");
            Assert.Equal("http://city-game.example/set_did/9", Scene.Get<SpottingDeskCamSwitch>("Spotting Desk").districtURL);
        }

        [Fact]
        public void D1_the_IntRoads_prompt_seats_the_player_though_it_hid_the_desk_before_the_desk_found_its_camera()
        {
            // No field links the IntRoads desk to Walls_Towers DeskCam, the only object at (50, 5,
            // 50), so for the camera to reach that point the desk must find that camera by itself.
            var s = new Scene(
                "new \"Player Camera\"", "new \"Wilderness Character\"", "add \"Wilderness Character\" myTimer",
                "new DeskWebView", "add DeskWebView CoherentUIView", "new Trigger",
                "new \"Walls_Towers DeskCam\"", "set \"Walls_Towers DeskCam\" Transform.position 50,5,50",
                "new Roads", "add Roads HoldJsIDs", "new Seat Roads", "add Seat Collider", "add Seat IntRoadsDeskController",
                "new \"IntRoads Desk\"", "add \"IntRoads Desk\" IntRoadsDeskCamSwitch",
                "set \"IntRoads Desk\" IntRoadsDeskCamSwitch.myTrigger Trigger",
                "frame", "click Seat", "press \"Sit at Desk\"", "frame");
            Assert.Equal(new Vector3(50, 5, 50), Scene.At("Player Camera"));
        }

        [Fact]
        public void D2_Web_View_works_on_a_desk_that_starts_after_another_desk_hid_the_web_view()
        {
            // The second desk, with its own camera and trigger, is switched off before the seat is
            // used; the Acropolis desk's Web View must still log the page for id 42.
            var s = AcropolisDesk("new ArtCam", "new ArtTrigger", "new \"ArtTow Desk\"", "add \"ArtTow Desk\" ArtTowDeskCamSwitch",
                "set \"ArtTow Desk\" ArtTowDeskCamSwitch.artTowDeskCam1 ArtCam",
                "set \"ArtTow Desk\" ArtTowDeskCamSwitch.myTrigger ArtTrigger");
            s.Run("set \"ArtTow Desk\" GameObject.active false", "click Seat", "press \"Sit at Desk\"", "frame",
                "press \"Web View\"", "show DeskWebView");
            Assert.True(s.Logged("page = http://district.example/set_did/42"));
        }

        [Fact]
        public void D2_seated_the_camera_is_held_at_the_desk_until_Go_Back_releases_it()
        {
            // Moving the camera to (9, 9, 9) while seated is undone by the next frame, which puts
            // it back at the desk camera's (50, 5, 50).
            var s = AcropolisDesk().Run("click Seat", "press \"Sit at Desk\"", "frame",
                "set \"Player Camera\" Transform.position 9,9,9", "frame");
            Assert.Equal(new Vector3(50, 5, 50), Scene.At("Player Camera"));
            // Go Back puts the camera at the saved (1, 2, 3) and switches myTimer on but, unlike
            // Settlement Map, leaves the settlement view inactive.
            s.Run("press \"Go Back\"");
            Assert.Equal(new Vector3(1, 2, 3), Scene.At("Player Camera"));
            Assert.True(Scene.Get<myTimer>("Wilderness Character").enabled);
            Assert.False(Scene.Active("Settlement View"));
            // After Go Back the same move stays through a frame, so the camera is no longer held
            // at the desk.
            s.Run("set \"Player Camera\" Transform.position 9,9,9", "frame");
            Assert.Equal(new Vector3(9, 9, 9), Scene.At("Player Camera"));
        }

        [Fact]
        public void D2_the_Palisade_menu_stays_after_Web_View_and_the_Temple_Go_Back_hides_the_web_view()
        {
            // These commands are shared by both desk scenes (camera, timer owner, web view and two
            // cameras), and each scene appends its own desk and button presses.
            string[] shared = { "new \"Player Camera\"", "new \"Wilderness Character\"",
                "add \"Wilderness Character\" myTimer", "new DeskWebView", "add DeskWebView CoherentUIView",
                "new Cam1", "new Cam2" };
            var s = new Scene(shared.Concat(new[] {
                "new \"Palisade Desk\"", "add \"Palisade Desk\" PalisadeDeskCamSwitch",
                "set \"Palisade Desk\" PalisadeDeskCamSwitch.palsdDeskCam1 Cam1",
                "set \"Palisade Desk\" PalisadeDeskCamSwitch.palsdDeskCam2 Cam2",
                "set \"Palisade Desk\" PalisadeDeskCamSwitch.palsdDesk \"Palisade Desk\"",
                "frame", "press \"Web View\"" }).ToArray());
            // The Palisade desk is never sat at: pressing Web View straight away shows the web
            // view with Flip Page, and Go Back then hides both the view and the desk.
            Assert.True(Scene.Active("DeskWebView") && Scene.Drawn("Flip Page"));
            s.Run("press \"Go Back\"");
            Assert.False(Scene.Active("DeskWebView") || Scene.Active("Palisade Desk"));
            // The Temple scene is not kept in a variable; the check after it goes through the
            // static Scene members, like every other check here.
            new Scene(shared.Concat(new[] {
                "new Trigger", "new \"Temple Desk\"", "add \"Temple Desk\" TempleDeskCamSwitch",
                "set \"Temple Desk\" TempleDeskCamSwitch.templeDeskCam1 Cam1",
                "set \"Temple Desk\" TempleDeskCamSwitch.templeDeskCam2 Cam2",
                "set \"Temple Desk\" TempleDeskCamSwitch.myTrigger Trigger",
                "frame", "press \"Web View\"", "press \"Go Back\"" }).ToArray());
            Assert.False(Scene.Active("DeskWebView") || Scene.Active("Temple Desk"));
        }

        [Fact]
        public void D3_Brune_com_loads_BruneView_additively_and_Go_Back_destroys_it()
        {
            var s = new Scene(
                "new \"Wilderness Character\"", "new \"Settlement View\"", "new Trigger",
                "new \"Canal deskCam1\"", "new BruneCam",
                "new \"Canal Desk\"", "add \"Canal Desk\" CanalDeskCamSwitch2",
                "set \"Canal Desk\" CanalDeskCamSwitch2.myTrigger Trigger",
                "set \"Canal Desk\" CanalDeskCamSwitch2.fullMenu true",
                "frame", "press Brune.com");
            // Application.LoadLevelAdditive only writes this log line and loads nothing, so the
            // BruneView root is created by a command further down.
            Assert.True(s.Logged("Loaded level 'BruneView' additively"));
            // With fullMenu set, Brune.com is pressed right after the first frame without using
            // any prompt, and the press turns on the desk and BruneCam and turns off the character
            // and settlement view.
            Assert.True(Scene.Active("Canal Desk") && Scene.Active("BruneCam"));
            Assert.False(Scene.Active("Wilderness Character") || Scene.Active("Settlement View"));
            // The additive level's root, as the loaded scene would bring it.
            s.Run("new BruneView", "frame");
            Assert.False(Scene.Drawn("Flip Page"));
            s.Run("press \"Go Back\"");
            Assert.Null(Scene.Find("BruneView"));
            Assert.True(Scene.Active("Wilderness Character") && Scene.Active("Trigger"));
            Assert.False(Scene.Active("Canal Desk") || Scene.Active("BruneCam"));
        }

        [Fact]
        public void D4_NewCamSwitch_swaps_the_rigs_on_Z()
        {
            // Prefabs is inactive and its children are named by path in the prefab fields; the
            // scene starts with live copies of the select rig at (5, 1, 7) and of the pointer.
            var s = new Scene(
                "new Prefabs", "set Prefabs GameObject.active false",
                "new \"First Person Controller Oc1\" Prefabs", "new OVRPlayerController1 Prefabs", "new Pointer Prefabs",
                "new \"First Person Controller Oc1(Clone)\"",
                "set \"First Person Controller Oc1(Clone)\" Transform.position 5,1,7",
                "new \"Pointer(Clone)\"",
                "new Rigs", "add Rigs NewCamSwitch",
                "set Rigs NewCamSwitch.selectCamPrefab \"Prefabs/First Person Controller Oc1\"",
                "set Rigs NewCamSwitch.navCamPrefab Prefabs/OVRPlayerController1",
                "set Rigs NewCamSwitch.pointerPrefab Prefabs/Pointer",
                "frame", "key z");
            // The first Z puts a navigation-rig copy where the select rig stood and removes both
            // the select rig and the pointer.
            Assert.Equal(new Vector3(5, 1, 7), Scene.At("OVRPlayerController1(Clone)"));
            Assert.Null(Scene.Find("First Person Controller Oc1(Clone)"));
            Assert.Null(Scene.Find("Pointer(Clone)"));
            // With the navigation rig moved to (9, 1, 9), the second Z brings the select rig and
            // the pointer back at that new point and removes the navigation rig.
            s.Run("set \"OVRPlayerController1(Clone)\" Transform.position 9,1,9", "key z");
            Assert.Equal(new Vector3(9, 1, 9), Scene.At("First Person Controller Oc1(Clone)"));
            Assert.Equal(new Vector3(9, 1, 9), Scene.At("Pointer(Clone)"));
            Assert.Null(Scene.Find("OVRPlayerController1(Clone)"));
        }

        [Fact]
        public void D4_after_the_first_switch_the_next_Z_swaps_in_the_navigation_rig()
        {
            // firstSwitch is set and the starting select rig has no (Clone) suffix; two Z presses
            // a frame apart must leave a navigation rig at that rig's (5, 1, 7).
            var s = new Scene(
                "new \"First Person Controller Oc1\"", "set \"First Person Controller Oc1\" Transform.position 5,1,7",
                "new Prefabs", "set Prefabs GameObject.active false",
                "new \"First Person Controller Oc1\" Prefabs", "new OVRPlayerController1 Prefabs",
                "new Rigs", "add Rigs NewCamSwitch", "set Rigs NewCamSwitch.firstSwitch true",
                "set Rigs NewCamSwitch.selectCamPrefab \"Prefabs/First Person Controller Oc1\"",
                "set Rigs NewCamSwitch.navCamPrefab Prefabs/OVRPlayerController1",
                "frame", "key z", "frame", "key z");
            Assert.Equal(new Vector3(5, 1, 7), Scene.At("OVRPlayerController1(Clone)"));
        }

        [Fact]
        public void D4_TestSwitch_swaps_in_its_rig_once_then_Z_loads_FreshScene()
        {
            // The first Z puts a NonNegRig copy at StartingEyeballs' (3, 2, 1) and removes
            // StartingEyeballs, the pointer and CoordCube; the second Z loads FreshScene instead
            // of swapping again.
            var s = new Scene(
                "new Prefabs", "set Prefabs GameObject.active false",
                "new NonNegRig Prefabs", "add NonNegRig SendSelf2",
                "new StartingEyeballs", "set StartingEyeballs Transform.position 3,2,1",
                "new \"Pointer(Clone)\"", "new CoordCube",
                "new \"Oculus Play Assets\"", "add \"Oculus Play Assets\" TestSwitch",
                "set \"Oculus Play Assets\" TestSwitch.prefab2 Prefabs/NonNegRig",
                "set \"Oculus Play Assets\" TestSwitch.coordCube CoordCube",
                "frame", "key Z", "frame");
            Assert.Equal(new Vector3(3, 2, 1), Scene.At("NonNegRig(Clone)"));
            Assert.Null(Scene.Find("StartingEyeballs"));
            Assert.Null(Scene.Find("Pointer(Clone)"));
            Assert.Null(Scene.Find("CoordCube"));
            // The new rig's SendSelf2 hands itself to the switch.
            Assert.Same(Scene.Find("NonNegRig(Clone)"), Scene.Get<TestSwitch>("Oculus Play Assets").currentPrefab2);
            s.Run("key Z");
            Assert.Equal("FreshScene", Application.loadedLevelName);
        }

        [Fact]
        public void D5_TurnThemOff_and_TurnThemOn_switch_myTimer_and_the_fog_together()
        {
            // TurnThemOff and TurnThemOn are sent as messages to Receiver, and each must set
            // myTimer on the character and GlobalFog on its child camera to the same enabled
            // state.
            var s = new Scene(
                "new \"Wilderness Character\"", "add \"Wilderness Character\" myTimer",
                "new \"Player Camera\" \"Wilderness Character\"", "add \"Player Camera\" GlobalFog",
                "new Receiver", "add Receiver RecieverSwitch", "frame",
                "send Receiver TurnThemOff");
            Assert.False(Scene.Get<myTimer>("Wilderness Character").enabled);
            Assert.False(Scene.Get<GlobalFog>("Player Camera").enabled);
            s.Run("send Receiver TurnThemOn");
            Assert.True(Scene.Get<myTimer>("Wilderness Character").enabled);
            Assert.True(Scene.Get<GlobalFog>("Player Camera").enabled);
        }

        /// <summary>
        /// Numbers run from 1 to 27, so the default skip of 0 drops no lot and gives 54 commands,
        /// two per lot; a skip of 14 leaves 26 lots and 52 commands.
        /// </summary>
        static string[] ForestLots(int skip = 0) => Enumerable.Range(1, 27).Where(n => n != skip)
            .SelectMany(n => new[] { $"new \"Forest Lot {n}\"", $"add \"Forest Lot {n}\" BuildinForestOut" }).ToArray();

        // The lot's BuildinForestOut as OneAtATime keeps it (a private field).
        static object Script(OneAtATime one, int n) => typeof(OneAtATime)
            .GetField($"for{n}Script", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(one);

        [Fact]
        public void D6_OneAtATime_finds_the_27_forest_lots_and_their_build_scripts()
        {
            var s = new Scene(ForestLots()).Run("new Forest", "add Forest OneAtATime", "frame");
            var one = Scene.Get<OneAtATime>("Forest");
            for (int n = 1; n <= 27; n++)
            {
                var lot = Scene.Find($"Forest Lot {n}");
                // The forestLot fields are public, so GetField's default binding finds them, while
                // the script fields need NonPublic | Instance, which the Script helper passes.
                Assert.Same(lot, typeof(OneAtATime).GetField($"forestLot{n}").GetValue(one));
                Assert.Same(lot.GetComponent<BuildinForestOut>(), Script(one, n));
            }
            Assert.False(s.Logged("Error"));
        }

        [Fact]
        public void D6_a_missing_lot_stops_the_wiring_with_an_error()
        {
            // With lot 14 missing, the log holds a NullReferenceException error, script 13 is set
            // and script 15 stays null, so the wiring runs in number order and stops at the first
            // gap.
            var s = new Scene(ForestLots(skip: 14)).Run("new Forest", "add Forest OneAtATime", "frame");
            Assert.True(s.Logged("Error: NullReferenceException"));
            var one = Scene.Get<OneAtATime>("Forest");
            Assert.NotNull(Script(one, 13));
            Assert.Null(Script(one, 15));
        }
    }
}
