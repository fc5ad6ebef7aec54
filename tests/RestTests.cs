/*
 * Drives the remaining player, pointer, hover feedback, camera, minimap, HUD, scenery, web view,
 * JSON and save menu scripts with the same Scene harness. Each test writes a scene as command
 * lines, then runs input lines such as key, mouse, hover, leave, enter, exit, axis, hold and wait.
 * It then checks renderer and active flags, positions, angles, cursor state, drawn GUI items and
 * the log. Most tests chain several steps in one scene, so each assert depends on the state the
 * earlier lines left behind.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class RestTests
    {
        /// <summary>
        /// True while the Renderer on the named object is enabled. The hover tests read this as the
        /// object being lit.
        /// </summary>
        static bool Shown(string name) => Scene.Get<Renderer>(name).enabled;

        [Fact]
        public void M9_Z_swaps_the_navigating_and_selecting_players_and_T_the_head_and_mouse_cameras()
        {
            // Oc1 starts at 1,0,1. Nav is the navigating player that ChangeParents swaps in, and
            // the scene ends with the first Z press.
            var s = new Scene(
                "new OVRCameraController1", "new \"First Person Controller Oc1\"", "new \"Main Camera\"",
                "new \"Oculus Play Assets\"", "new SelectPlane", "new Pointer", "new CameraLeft1", "new CameraRight1",
                "set \"First Person Controller Oc1\" Transform.position 1,0,1",
                "new Nav", "new Rig", "add Rig ChangeParents", "set Rig ChangeParents.navPlayer Nav", "add Rig CharacterBind2",
                "frame", "key Z");
            // The first Z logs the swap and puts Nav where Oc1 stood, 1,0,1. It also deactivates
            // the selecting rig, the select plane and the pointer.
            Assert.True(s.Logged("Player Should Be Able To Navigate"));
            Assert.Equal(new Vector3(1, 0, 1), Scene.At("Nav"));
            Assert.False(Scene.Active("OVRCameraController1") || Scene.Active("SelectPlane") || Scene.Active("Pointer"));
            // Nav is moved to 7,0,7 before the second Z, so the swap back is expected to carry
            // that position over to Oc1 and deactivate Nav.
            s.Run("set Nav Transform.position 7,0,7", "key Z");
            Assert.Equal(new Vector3(7, 0, 7), Scene.At("First Person Controller Oc1"));
            Assert.True(Scene.Active("OVRCameraController1") && Scene.Active("Pointer") && !Scene.Active("Nav"));

            // The first T tags CameraLeft1 as MainCamera and turns off Main Camera and the
            // pointer. The second T puts them back and leaves CameraRight1 Untagged.
            s.Run("key T");
            Assert.Equal("MainCamera", Scene.Find("CameraLeft1").tag);
            Assert.False(Scene.Active("Main Camera") || Scene.Active("Pointer"));
            s.Run("key T");
            Assert.Equal("Untagged", Scene.Find("CameraRight1").tag);
            Assert.True(Scene.Active("Main Camera") && Scene.Active("Pointer"));
        }

        [Fact]
        public void M10_the_mouse_pointer_sends_enter_over_and_exit_to_what_its_ray_hits_again_and_again()
        {
            // The Cube is its own HighlightClick prefab. The cursor at 960,540 and the two frames
            // let the first ray hit and hover start.
            var s = new Scene(
                "new Player", "set Player GameObject.tag Player", "new Pointer",
                "new Cam", "set Cam GameObject.tag MainCamera", "add Cam Camera",
                "new Cube", "set Cube Transform.position 0,0,10", "add Cube Collider", "add Cube Renderer",
                "add Cube HighlightClick", "set Cube HighlightClick.prefab Cube",
                "add Cam Pointer_MenuScenes", "mouse 960 540", "frame 2");
            // The cube is lit while the ray hits it. The pointer sits 3 units out along the ray at
            // 0,0,3, not on the cube at z 10.
            Assert.True(Shown("Cube"));
            Assert.Equal(new Vector3(0, 0, 3), Scene.At("Pointer"));
            // With the cursor at a corner the ray misses, and after three frames the exit is
            // expected to have turned the highlight off.
            s.Run("mouse 0 0", "frame 3");
            Assert.False(Shown("Cube"));
            s.Run("mouse 960 540", "frame 2");
            Assert.True(Shown("Cube"));
            // The cube is moved to x 5 and the cursor to the right, so the ray still hits it and
            // the highlight should come back.
            s.Run("set Cube Transform.position 5,0,10", "mouse 1440 540", "frame 2");
            Assert.True(Shown("Cube"));
            // A click sends doThis, and because nothing in the scene receives it, the log reports
            // no receiver.
            s.Run("click Cube");
            Assert.True(s.Logged("SendMessage doThis has no receiver!"));
        }

        [Fact]
        public void M10_MainPointer_and_Pointer_move_their_pointers_along_the_mouse_ray_and_to_its_hit()
        {
            // The wall is 1 unit deep and centred at z 10, so its front face is at z 9.5.
            new Scene(
                "new Player", "set Player GameObject.tag Player", "new Cam", "set Cam GameObject.tag MainCamera", "add Cam Camera",
                "new Dot", "new \"Pointer(Clone)\"",
                "new Wall", "set Wall Transform.position 0,0,10", "add Wall Collider", "set Wall Collider.size 20,20,1",
                "new Rig", "add Rig Pointer", "set Rig Pointer.rightCamera Cam", "set Rig Pointer.pointer Dot", "add Rig MainPointer",
                "mouse 960 540", "frame");
            // The ray from the screen centre hits the front face, so Dot is placed at 0,0,9.5.
            Assert.Equal(new Vector3(0, 0, 9.5f), Scene.At("Dot"));
            // Pointer(Clone) is expected 1 unit out along the ray and turned 180 degrees about y.
            Assert.Equal(new Vector3(0, 0, 1), Scene.At("Pointer(Clone)"));
            Assert.Equal(180f, Scene.Find("Pointer(Clone)").transform.eulerAngles.y, 2);
        }

        [Fact]
        public void M10_the_laser_pointer_moves_its_hover_from_one_object_to_the_next()
        {
            // The laser pointer is a child of the controller. A is straight ahead at z 10 and B is
            // off to the side at x 10.
            var s = new Scene(
                "new OVRCameraController", "new \"Laser Pointer\" OVRCameraController",
                "new A", "set A Transform.position 0,0,10", "add A Collider", "add A Renderer", "add A HighlightClick",
                "new B", "set B Transform.position 10,0,0", "add B Collider", "add B Renderer", "add B HighlightClick",
                "add OVRCameraController LaserPointer", "frame 2");
            Assert.True(Shown("A") && !Shown("B"));
            // Turning the controller 90 degrees about y points the ray at B. The hover should move
            // from A to B, and an exit from A should be logged.
            s.Run("set OVRCameraController Transform.rotation 0,90,0", "frame");
            Assert.True(Shown("B") && !Shown("A"));
            Assert.True(s.Logged("OnMouseExit from change ? A"));
        }

        [Fact]
        public void M11_hovering_lights_spawns_recolours_and_labels()
        {
            // Glowy spawns Hall clones. Box swaps between the three named materials. Sign builds
            // House and sets the buildingText label.
            var s = new Scene(
                "new Hall", "new Glowy", "add Glowy Renderer", "add Glowy Collider",
                "add Glowy HighlightClick", "set Glowy HighlightClick.prefab Hall",
                "new Box", "add Box Renderer", "add Box Collider", "add Box ColorCube", "set Box ColorCube.colorCube Box",
                "set Box ColorCube.DefaultMaterial new", "set Box ColorCube.HoverMaterial new", "set Box ColorCube.ClickedMaterial new",
                "new buildingText", "add buildingText TextMesh", "new House",
                "new Sign", "add Sign Collider", "add Sign TestMenuJs", "set Sign TestMenuJs.building1 House", "frame");
            Assert.False(Shown("Glowy"));
            // After 3.9 seconds of hover Glowy is lit but nothing has spawned yet.
            s.Run("hover Glowy", "wait 3.9");
            Assert.True(Shown("Glowy"));
            Assert.Null(Scene.Find("Hall(Clone)"));
            // After 0.2 more seconds (4.1 in total) and a leave, Hall(Clone) should exist at
            // 0,2.5,0. This puts the spawn delay between 3.9 and 4.1 seconds, and leaving turns
            // the light off.
            s.Run("wait 0.2", "leave Glowy");
            Assert.Equal(new Vector3(0, 2.5f, 0), Scene.At("Hall(Clone)"));
            Assert.False(Shown("Glowy"));

            s.Run("hover Box");
            Assert.Equal("HoverMaterial", Scene.Get<Renderer>("Box").material.name);
            // Clicking and then leaving returns Box to DefaultMaterial. Compare the next test,
            // where leaving without a click keeps the hover colour.
            s.Run("click Box", "leave Box");
            Assert.Equal("DefaultMaterial", Scene.Get<Renderer>("Box").material.name);

            // Two seconds later the buildingText label is expected hidden.
            s.Run("wait 2");
            Assert.False(Scene.Active("buildingText"));
            // The second hover is still active when Keypad1 is pressed, so House is built and the
            // label reads "1 to Build"; leaving hides the label again.
            s.Run("hover Sign", "leave Sign", "hover Sign", "key Keypad1");
            Assert.True(Scene.Active("House"));
            Assert.Equal("1 to Build", Scene.Get<TextMesh>("buildingText").text);
            s.Run("leave Sign");
            Assert.False(Scene.Active("buildingText"));
            Assert.False(s.Logged("Error"));
        }

        [Fact]
        public void M11_feedback_waits_for_its_state_a_key_without_hover_builds_nothing_an_exit_before_a_click_keeps_the_hover_colour()
        {
            // Keypad1 is pressed before any hover, and Box is entered and left without a click.
            var s = new Scene(
                "new buildingText", "add buildingText TextMesh", "new House",
                "new Sign", "add Sign Collider", "add Sign TestMenuJs", "set Sign TestMenuJs.building1 House",
                "new Box", "add Box Renderer", "add Box Collider", "add Box ColorCube", "set Box ColorCube.colorCube Box",
                "set Box ColorCube.DefaultMaterial new", "set Box ColorCube.HoverMaterial new", "set Box ColorCube.ClickedMaterial new",
                "frame", "key Keypad1", "hover Box", "leave Box");
            // A key with no hover builds nothing, and an exit before a click keeps HoverMaterial.
            Assert.False(Scene.Active("House"));
            Assert.Equal("HoverMaterial", Scene.Get<Renderer>("Box").material.name);
        }

        [Fact]
        public void M11_clicks_and_triggers_swap_web_planes_and_show_building_buttons()
        {
            // Player has a Collider so it can enter the Pad trigger. PCam's MouseLook starts
            // disabled.
            var s = new Scene(
                "new Player", "set Player GameObject.tag Player", "add Player Collider", "add Player MouseLook",
                "new PCam", "set PCam GameObject.tag PlayerCamera", "add PCam MouseLook", "set PCam MouseLook.enabled false",
                "new Web", "new Glow", "set Glow GameObject.active false", "new Plane", "add Plane Collider", "add Plane WebPlaneClick",
                "set Plane WebPlaneClick.webPlane Web", "set Plane WebPlaneClick.highLight Glow",
                "new SignWeb", "new SignGlow", "new Board", "add Board Collider", "add Board ClickSign",
                "set Board ClickSign.webPlane SignWeb", "set Board ClickSign.highLight SignGlow",
                "new Hall", "new Pad", "add Pad Collider", "add Pad TriggerButtons", "set Pad TriggerButtons.building Hall",
                "frame", "click Plane");
            // Clicking Plane hides Web, shows Glow and turns PCam's MouseLook on. SignWeb stays
            // inactive until Board is clicked.
            Assert.True(!Scene.Active("Web") && Scene.Active("Glow"));
            Assert.True(Scene.Get<MouseLook>("PCam").enabled);
            Assert.False(Scene.Active("SignWeb"));
            s.Run("click Board");
            // Clicking Board shows SignWeb and hides SignGlow. No Activate button appears until
            // the Pad is entered.
            Assert.True(Scene.Active("SignWeb") && !Scene.Active("SignGlow"));
            Assert.DoesNotContain(GUI.drawn, i => i.text == "Activate");
            // The Activate button appears only while Player is inside Pad, and it spawns a Hall
            // clone.
            s.Run("enter Pad Player", "press Activate");
            Assert.NotNull(Scene.Find("Hall(Clone)"));
            // Deactivate and then leaving the pad turn Hall off and remove the Activate button.
            s.Run("press Deactivate", "exit Pad Player");
            Assert.False(Scene.Active("Hall"));
            Assert.DoesNotContain(GUI.drawn, i => i.text == "Activate");
        }

        [Fact]
        public void M12_FlyCam_looks_and_flies_CapsLock_frees_the_cursor_and_Tab_flips_its_lock()
        {
            // Mouse X at 1 for six frames should turn Fly 90 degrees, which is 15 per frame.
            // Vertical at 1 for one second then moves it along its new forward, +x.
            var s = new Scene(
                "new Fly", "add Fly FlyCam", "new \"Wilderness Character\"", "add \"Wilderness Character\" MouseLook",
                "new \"Player Camera\"", "add \"Player Camera\" MouseLook", "new Ctl", "add Ctl DisableMouseLook", "add Ctl noMouse",
                "axis \"Mouse X\" 1", "frame 6", "axis \"Mouse X\" 0", "axis Vertical 1", "wait 1", "axis Vertical 0");
            Assert.Equal(90f, Scene.Find("Fly").transform.eulerAngles.y, 2);
            // The 15 units along x over one second give a fly speed of 15 units per second.
            Assert.Equal(15f, Scene.At("Fly").x, 2);
            // Holding Q for one second raises Fly by the same 15 units.
            s.Run("hold Q 1");
            Assert.Equal(15f, Scene.At("Fly").y, 2);
            Assert.True(!Cursor.visible && Cursor.lockState == CursorLockMode.Locked);
            // The first CapsLock shows and unlocks the cursor and turns off both MouseLooks. The
            // second CapsLock turns them back on and hides the cursor.
            s.Run("key CapsLock");
            Assert.True(Cursor.visible && Cursor.lockState == CursorLockMode.None);
            Assert.False(Scene.Get<MouseLook>("Player Camera").enabled || Scene.Get<MouseLook>("Wilderness Character").enabled);
            s.Run("key CapsLock");
            Assert.True(Scene.Get<MouseLook>("Player Camera").enabled && !Cursor.visible);
            // Each Tab press flips Screen.lockCursor.
            s.Run("key Tab");
            Assert.True(Screen.lockCursor);
            s.Run("key Tab");
            Assert.False(Screen.lockCursor);
        }

        [Fact]
        public void M13_the_minimap_follows_keeps_north_up_and_shows_the_area_the_player_stands_in()
        {
            // The player camera sits at 5,2,0. MiniMap starts at 30,45,0, so the north lock has a
            // yaw to remove.
            var s = new Scene(
                "new \"Wilderness Character\"", "add \"Wilderness Character\" Collider", "new Deer", "add Deer Collider",
                "new \"Player Camera\"", "add \"Player Camera\" Camera", "set \"Player Camera\" Transform.position 5,2,0",
                "new MiniMap", "set MiniMap Transform.rotation 30,45,0", "add MiniMap MiniMapNorthLock", "set MiniMap MiniMapNorthLock.miniMap MiniMap",
                "new MapCam", "new Follow", "add Follow MiniMapCamFollow", "set Follow MiniMapCamFollow.miniMap MiniMap",
                "set Follow MiniMapCamFollow.playerCamera \"Player Camera\"", "set Follow MiniMapCamFollow.playerCam \"Player Camera\"",
                "set Follow MiniMapCamFollow.mapCam MapCam",
                "new AreaText", "new Area", "add Area Collider", "add Area MiniMapTrigger", "set Area MiniMapTrigger.text AreaText",
                "set Area MiniMapTrigger.miniMapMat new", "set Area MiniMapTrigger.myMapRT new", "set Area MiniMapTrigger.playerFollowRT new",
                "frame", "set \"Player Camera\" Transform.rotation 0,90,0", "frame");
            // The minimap's z is expected to be 10. The north lock zeroes yaw and roll and keeps
            // the 30 degree pitch.
            Assert.Equal(10f, Scene.At("MiniMap").z, 2);
            Assert.Equal(new Vector3(30, 0, 0), Scene.Find("MiniMap").transform.eulerAngles);
            // MapCam copies the player camera's position and, after the 90 degree turn, its yaw.
            Assert.Equal(new Vector3(5, 2, 0), Scene.At("MapCam"));
            Assert.Equal(90f, Scene.Find("MapCam").transform.eulerAngles.y, 2);
            Assert.False(Scene.Active("AreaText"));

            var map = Scene.Get<MiniMapTrigger>("Area");
            // A Deer entering the area does not show the area text. Only Wilderness Character
            // does.
            s.Run("enter Area Deer", "frame");
            Assert.False(Scene.Active("AreaText"));
            s.Run("enter Area \"Wilderness Character\"", "frame");
            Assert.True(Scene.Active("AreaText"));
            // Assert.Same checks that the material's _MainTex is the very myMapRT texture while
            // the character is inside the area.
            Assert.Same(map.myMapRT, map.miniMapMat.textures["_MainTex"]);
            // Leaving hides the text and puts playerFollowRT back on the material.
            s.Run("exit Area \"Wilderness Character\"");
            Assert.False(Scene.Active("AreaText"));
            Assert.Same(map.playerFollowRT, map.miniMapMat.textures["_MainTex"]);
        }

        [Fact]
        public void M14_stamina_drains_while_running_recharges_after_and_the_four_bars_draw()
        {
            // Hero runs at speed 5 for two seconds. magic is set to 0.2, and the two "new" values
            // give the stamina and action point bars their textures.
            var s = new Scene(
                "new Hero", "add Hero CharacterController", "add Hero myTimer", "set Hero myTimer.stamBarFull new",
                "set Hero myTimer.magic 0.2", "set Hero myTimer.apBarFull new",
                "set Hero CharacterController.velocity 5,0,0", "frame", "wait 2");
            var timer = Scene.Get<myTimer>("Hero");
            // Two seconds of running at speed 5 leave stamina at 0.9.
            Assert.Equal(0.9f, timer.stamTimer, 3);
            // At speed 1 stamina rises from 0.9 to 0.95 within one second, so speed 1 counts as
            // not running.
            s.Run("set Hero CharacterController.velocity 1,0,0", "wait 1");
            Assert.Equal(0.95f, timer.stamTimer, 2);
            // The four boxes are drawn in this order: stamina, health, magic, action points.
            Assert.Equal(new[] { "Stamina", "Health", "Magic", "Action Points" },
                GUI.drawn.Where(i => i.kind == "box").Select(i => i.text));
            // The stamina bar is 50 times stamTimer wide, for example 50 × 0.95 = 47.5. The action
            // point bar is drawn at the full 50.
            Assert.Equal(50 * timer.stamTimer, GUI.drawn.First(i => i.text == "stamBarFull").rect.width, 3);
            Assert.Equal(50, GUI.drawn.First(i => i.text == "apBarFull").rect.width, 3);
        }

        [Fact]
        public void M15_the_sky_cycles_the_splash_and_text_hide_a_kept_object_survives_and_waves_meet_the_shore()
        {
            // Shore spans z 10 to 30 and y −2 to 2. The Sea quad has two vertices at z 20, inside
            // that box, and two at z 0, outside it.
            var s = new Scene(
                "new Sky", "add Sky SkyboxCycler", "set Sky SkyboxCycler.dayMaterial new",
                "set Sky SkyboxCycler.nightMaterial new", "set Sky SkyboxCycler.dawnMaterial new",
                "new Splash", "add Splash GuiFadeOut", "set Splash GuiFadeOut.splashyWrap Splash",
                "new Hint", "new Hinter", "add Hinter textSelfOff", "set Hinter textSelfOff.mySelfText Hint",
                "new Keeper", "new KeptChild Keeper", "add Keeper DontDestroyOnLoad",
                "new Shore", "set Shore Transform.position 0,0,20", "add Shore Collider", "set Shore Collider.size 4,4,20",
                "new Sea", "add Sea MeshFilter", "set Sea MeshFilter.mesh 0,0,20;0,0,0;1,0,20;1,0,0",
                "add Sea WaveMeshAdjustment", "set Sea WaveMeshAdjustment.col Shore", "frame");
            Assert.Equal("dayMaterial", RenderSettings.skybox.name);
            // One press moves day to night with black ambient light. Two more presses return to
            // day, so the cycle has three steps.
            s.Run("press \"Cycle Day\"");
            Assert.Equal("nightMaterial", RenderSettings.skybox.name);
            Assert.Equal(Color.black, RenderSettings.ambientLight);
            s.Run("press \"Cycle Day\"", "press \"Cycle Day\"");
            Assert.Equal("dayMaterial", RenderSettings.skybox.name);

            Assert.False(Scene.Active("Hint"));
            // The first and third vertices (the ones at z 20) are expected to be raised to y 2,
            // the top of the shore box, with z rounded to two places.
            var v = Scene.Get<MeshFilter>("Sea").mesh.vertices;
            Assert.Equal((0f, 2f, 16.67f), (v[0].x, v[0].y, (float)System.Math.Round(v[0].z, 2)));
            Assert.Equal((1f, 2f, 16.67f), (v[2].x, v[2].y, (float)System.Math.Round(v[2].z, 2)));
            // The splash is still shown after the first frame and is expected hidden after four
            // seconds.
            Assert.True(Scene.Active("Splash"));
            s.Run("wait 4");
            Assert.False(Scene.Active("Splash"));
            // After loading ResidentialScene, Keeper's child is still active while Sky is gone.
            s.Run("level ResidentialScene");
            Assert.True(Scene.Active("Keeper/KeptChild") && !Scene.Active("Sky"));
        }

        [Fact]
        public void M16_the_page_calls_FunctionInUnity_once_the_view_is_ready_for_bindings()
        {
            // The page call runs after a frame, so the view has already logged that it is ready
            // for bindings.
            var s = new Scene("new Web", "add Web CoherentUIView", "add Web Test", "frame", "page Web FunctionInUnity");
            Assert.True(s.Logged("Ready for bindings.."));
            Assert.True(s.Logged("SUCCESS! Called from C2!!"));
        }

        [Fact]
        public void M17_minitest_fetches_nothing_and_logs_the_MiniJSON2_round_trip_of_what_it_got()
        {
            // The two frames give the fetch and the JSON round trip time to run. The Lines checks
            // need exact whole log lines.
            var s = new Scene("new Mini", "add Mini minitest", "frame 2");
            Assert.Contains("jsonString", s.Lines);
            Assert.Contains("deserialized: ", s.Lines);
            Assert.True(s.Logged("serialized: null"));
        }

        [Fact]
        public void M19_F1_flips_openMenu_and_the_save_menu_draws()
        {
            // The first frame draws the "Build Something!" box and the "Build Exclusive" button.
            var s = new Scene("new Saver", "add Saver SaveMenu", "frame");
            var menu = Scene.Get<SaveMenu>("Saver");
            Assert.Contains(GUI.drawn, i => i.kind == "box" && i.text == "Build Something!");
            Assert.Contains(GUI.drawn, i => i.kind == "button" && i.text == "Build Exclusive");
            // F1 flips openMenu each press, and the "Save Menu" button sets it true again.
            s.Run("key F1");
            Assert.True(menu.openMenu);
            s.Run("key F1");
            Assert.False(menu.openMenu);
            s.Run("press \"Save Menu\"");
            Assert.True(menu.openMenu);
        }
    }
}
