/*
 * Drives the settlement map, district travel, district building and keypad scripts through the
 * Scene harness. Each test builds a scene from text command lines (new, add, set, level, frame,
 * key, press, wait, click), runs more lines with Run, then checks active flags, positions, drawn
 * GUI items, loaded level names and the log. The shared builders either put a player setup in
 * front of a test's own lines (Player, With) or lay out a whole scene (MapWithKeys, Builder,
 * Keypad). Objects that a test later deactivates are fetched with Scene.Find or Scene.Get before
 * that happens, and the references are held for the asserts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class MapTests
    {
        // A desktop player with its two mouse-look scripts, and the multiplayer client.
        static readonly string[] Player =
        {
            "new Player", "set Player GameObject.tag Player", "add Player MouseLook",
            "new \"Player Camera\" Player", "add \"Player Camera\" MouseLook",
            "new \"Play Assets\"", "add \"Play Assets\" MultiplayerClient",
        };

        /// <summary>
        /// Puts the player setup first, so the caller's lines can refer to Player, its camera and
        /// Play Assets. Concat plus ToArray returns a new array, so the shared Player array is left
        /// unchanged.
        /// </summary>
        static string[] With(params string[] more) => Player.Concat(more).ToArray();

        // The settlement view with the travel map and ActivateSettMap, both characters set up.
        static Scene MapWithKeys() => new Scene(
            "new \"Settlement View\"", "add \"Settlement View\" SettMapShow",
            "new \"Settlement Cam\"", "new Palisade", "new \"Play Assets\"", "add \"Play Assets\" MultiplayerClient",
            "new \"Wilderness Character\"", "set \"Wilderness Character\" GameObject.tag Player",
            "add \"Wilderness Character\" MouseLook",
            "new \"Player Camera\" \"Wilderness Character\"", "add \"Player Camera\" MouseLook",
            "new \"Minimap Follow Cam\"",
            "new FemCaster", "add FemCaster ThirdPersonCharacter",
            "new ThrdPCamera", "add ThrdPCamera ThirdPersonCharacter",
            "new \"Character Sheet\" ThrdPCamera", "new Sheet1 \"Character Sheet\"", "new Tabs \"Character Sheet\"",
            "new MapKeys", "add MapKeys ActivateSettMap");

        /// <summary>
        /// Both characters begin hidden, the first M opens the map, and the later key sequence is
        /// expected to leave the third person characters frozen.
        /// </summary>
        [Fact]
        public void M1_M_shows_the_settlement_view_and_F3_swaps_to_the_third_person_who_is_frozen()
        {
            var s = MapWithKeys();
            var view = Scene.Find("Settlement View");
            var fem = Scene.Get<ThirdPersonCharacter>("FemCaster");
            var look = Scene.Get<MouseLook>("Wilderness Character");
            // The wait 5 lets the start-up frames settle, so the first asserts check the resting
            // state: the view and FemCaster are both inactive.
            s.Run("frame", "wait 5");
            Assert.False(view.activeSelf);
            Assert.False(fem.gameObject.activeSelf);

            // Opening the map is expected to show the view and the cursor and to turn off the
            // wilderness MouseLook.
            s.Run("key M");
            Assert.True(view.activeSelf);
            Assert.True(Cursor.visible);
            Assert.False(look.enabled);
            // M closes the map, F3 switches the character, and M opens the map again. FemCaster
            // and ThrdPCamera should then both be frozen, and the freeze should be logged.
            s.Run("key M", "key F3", "key M");
            Assert.True(fem.gameObject.activeSelf);
            Assert.True(fem.frozen);
            Assert.True(Scene.Get<ThirdPersonCharacter>("ThrdPCamera").frozen);
            Assert.True(s.Logged("FemCaster frozen"));
        }

        [Fact]
        public void M2_single_player_travel_moves_the_player_to_the_district_desk()
        {
            // No level line is run here, so this is the single-player case. The desk object sets
            // the destination at 120,4,-60, and pressing a rank button draws that rank's district
            // list.
            var s = new Scene(With(
                "new \"Behind TownSq Desk\"", "set \"Behind TownSq Desk\" Transform.position 120,4,-60",
                "new \"Settlement View\"", "add \"Settlement View\" SettMapShow",
                "frame", "press \"Go to a Rank 2 District\""));
            Assert.True(Scene.Drawn("Rank 2 Districts"));
            s.Run("press \"Town Square\"");
            // The player is expected to land exactly on the desk position.
            Assert.Equal(new Vector3(120, 4, -60), Scene.At("Player"));
            var client = Scene.Get<MultiplayerClient>("Play Assets");
            // Single-player travel still records the location but sends no chat, unlike the
            // multiplayer case below.
            Assert.Equal("TownSq", client.location);
            Assert.Null(client.lastChat);
            // The district list is expected to close once a district is chosen.
            Assert.False(Scene.Drawn("Rank 2 Districts"));
        }

        [Fact]
        public void M2_multiplayer_travel_sends_the_goto_command_for_Internal_Roads()
        {
            // Loading FieldsStartScene_At first makes this the multiplayer case.
            var s = new Scene("level FieldsStartScene_At",
                "new \"Play Assets\"", "add \"Play Assets\" MultiplayerClient", "new \"Inner Walls\"",
                "new \"Settlement View\"", "add \"Settlement View\" SettMapShow",
                "frame", "press \"Go to a Rank 5 District\"", "press \"Internal Roads\"");
            var client = Scene.Get<MultiplayerClient>("Play Assets");
            // The district is sent as the chat command "/goto IntRoads", and the same short name
            // is stored as the location.
            Assert.Equal("/goto IntRoads", client.lastChat);
            Assert.Equal("IntRoads", client.location);
        }

        [Fact]
        public void M2_Individual_Districts_drops_the_id_holder_and_loads_the_single_district_view()
        {
            var s = new Scene("level FieldsStartScene_At",
                "new \"Play Assets\"", "add \"Play Assets\" MultiplayerClient", "new HoldingtheID",
                "new \"Settlement View\"", "add \"Settlement View\" SettMapShow",
                "frame", "press \"Individual Districts\"");
            // The single-district view level is loaded and the HoldingtheID object is gone
            // afterwards.
            Assert.Equal("SettCallView_Sing", Application.loadedLevelName);
            Assert.Null(Scene.Find("HoldingtheID"));
        }

        [Fact]
        public void M2_rank_list_offers_Palisade_only_while_its_district_is_shown()
        {
            // The Palisade object exists while the rank 1 list is drawn, so its button should be
            // offered.
            var s = new Scene(With("new Palisade",
                "new \"Settlement View\"", "add \"Settlement View\" SettMapShow",
                "frame", "press \"Go to a Rank 1 District\""));
            Assert.True(Scene.Drawn("Palisade"));
            // After Palisade is deactivated and a frame runs, its button should disappear while
            // the other rank 1 entries such as Residential stay.
            s.Run("set Palisade GameObject.active false", "frame");
            Assert.True(Scene.Drawn("Residential"));
            Assert.False(Scene.Drawn("Palisade"));
        }

        [Fact]
        public void M1_M2_reopening_the_map_with_M_brings_back_the_rank_menu_after_a_rank_7_X()
        {
            var s = MapWithKeys();
            // X is expected to close the rank 7 list and leave no buttons drawn at all.
            s.Run("frame", "wait 5", "key M", "press \"Go to a Rank 7 District\"", "press X");
            Assert.DoesNotContain(GUI.drawn, i => i.kind == "button");
            // Pressing M again should bring the rank menu back and should not log a "couldn't be
            // started" error.
            s.Run("key M");
            Assert.False(s.Logged("couldn't be started"));
            Assert.True(Scene.Drawn("Go to a Rank 7 District"));
        }

        [Fact]
        public void M3_a_district_button_hands_its_scene_to_the_id_holder_which_keeps_it_and_loads_it()
        {
            // DontDestroyOnLoad keeps HoldingtheID through the load. The final frame lets the load
            // requested by the Stockyards button happen.
            var s = new Scene(With("level SettCallView_Sing",
                "new HoldingtheID", "add HoldingtheID DontDestroyOnLoad", "add HoldingtheID URLtoSingDistID",
                "new \"Settlement View\"", "add \"Settlement View\" SettMapShowSing",
                "frame", "press \"Go to a Rank 2 District\"", "press Stockyards", "frame"));
            // The scene name given by the button becomes both the loaded level and the holder's
            // distID.
            Assert.Equal("StockYdScene", Application.loadedLevelName);
            Assert.Equal("StockYdScene", Scene.Get<URLtoSingDistID>("HoldingtheID").distID);
        }

        [Fact]
        public void M4_M_hides_and_shows_the_list_and_Stockyards_loads_its_scene()
        {
            // SettMapIndiv sits on a child of Settlement View and draws its rank list from the
            // first frame.
            var s = new Scene(With("new \"Settlement View\"", "new IndivMapMenu \"Settlement View\"",
                "add IndivMapMenu SettMapIndiv", "frame"));
            Assert.True(Scene.Drawn("Go to a Rank 2 District"));
            // M hides the list and a second M shows it again, after which Stockyards should load
            // its scene as in the test above.
            s.Run("key M");
            Assert.False(Scene.Drawn("Go to a Rank 2 District"));
            s.Run("key M", "press \"Go to a Rank 2 District\"", "press Stockyards", "frame");
            Assert.Equal("StockYdScene", Application.loadedLevelName);
        }

        [Fact]
        public void M5_Start_Town_Square_builds_under_a_bar_then_Go_to_moves_the_player()
        {
            // Town Square starts inactive. The "new" values give SettMap2 its two construction bar
            // textures.
            var s = new Scene(With("new \"Town Square\"", "set \"Town Square\" GameObject.active false",
                "new \"Behind TownSq Desk\"", "set \"Behind TownSq Desk\" Transform.position 300,2,40",
                "new \"Settlement View\"", "add \"Settlement View\" SettMap2",
                "set \"Settlement View\" SettMap2.townSqDist \"Town Square\"",
                "set \"Settlement View\" SettMap2.constBarEmpty new", "set \"Settlement View\" SettMap2.constBarFull new"));
            var view = Scene.Find("Settlement View");
            // Starting Town Square activates the district at once and draws the construction bar.
            // Start High Street is withheld until the build ends.
            s.Run("frame", "press \"Build Rank 2 Districts\"", "press \"Start Town Square\"", "frame");
            Assert.True(Scene.Find("Town Square").activeSelf);
            Assert.True(Scene.Drawn("Construction in Progress"));
            Assert.False(Scene.Drawn("Start High Street"));
            // After 21 seconds the bar is expected gone and High Street offered, so the build time
            // is at most 21 seconds.
            s.Run("wait 21");
            Assert.False(Scene.Drawn("Construction in Progress"));
            Assert.True(Scene.Drawn("Start High Street"));
            // Go to moves the player to the desk at 300,2,40 and hides the settlement view.
            s.Run("press \"Go to\"");
            Assert.Equal(new Vector3(300, 2, 40), Scene.At("Player"));
            Assert.False(view.activeSelf);
        }

        // The district builder on its own copy of the settlement view.
        static readonly string[] Builder =
        {
            "new Player", "new \"Settlement View(Clone)\"", "add \"Settlement View(Clone)\" SettMapBuild",
            "set \"Settlement View(Clone)\" SettMapBuild.player Player",
            "set \"Settlement View(Clone)\" SettMapBuild.position1 100,0,100", "frame",
        };

        [Fact]
        public void M6_Establish_Fields_places_the_district_and_moves_the_player()
        {
            // The Builder lines end with a frame, so the build menu is already live when the
            // presses run.
            var s = new Scene(Builder);
            s.Run("press \"Build Rank 1 Districts\"", "press \"Establish Fields\"");
            // The new district is placed at position1, 100,0,100. The player is moved to fixed
            // coordinates that do not come from position1.
            Assert.Equal(new Vector3(100, 0, 100), Scene.At("Fields(Clone)"));
            Assert.Equal(new Vector3(8206.5f, 87.8f, 222), Scene.At("Player"));
        }

        [Fact]
        public void M6_built_districts_are_known_by_their_Clone_names()
        {
            // Fields(Clone) is created before the builder lines run, so it already exists when the
            // menu first checks.
            var s = new Scene(new[] { "new \"Fields(Clone)\"" }.Concat(Builder).ToArray());
            var view = Scene.Find("Settlement View(Clone)");
            s.Run("press \"Build Rank 1 Districts\"");
            // Because a Fields(Clone) already exists, Establish Fields is expected to be left out.
            // Districts are recognised by their (Clone) names.
            Assert.False(Scene.Drawn("Establish Fields"));
            s.Run("press \"Start Fishing Outpost\"", "frame");
            Assert.NotNull(Scene.Find("Fishing Outpost(Clone)"));
            Assert.False(Scene.Drawn("Start Fishing Outpost"));
            // Once Fishing Outpost(Clone) exists its button goes away and Forest Outpost is
            // offered in its place.
            Assert.True(Scene.Drawn("Start Forest Outpost"));
            s.Run("press X");
            Assert.False(view.activeSelf);
        }

        [Fact]
        public void M7_Establish_Fields_shows_the_district_and_moves_the_player()
        {
            // Stone needs a Collider to receive the click. Fields starts inactive, and the
            // settlement view starts active.
            var s = new Scene("new Player", "set Player GameObject.tag Player",
                "new Fields", "set Fields GameObject.active false", "new \"Settlement View\"",
                "new Stone", "add Stone Collider", "add Stone FoundSettlement",
                "set Stone FoundSettlement.settMap \"Settlement View\"", "set Stone FoundSettlement.fieldsDist Fields");
            var view = Scene.Find("Settlement View");
            // Clicking the stone hides the settlement view and opens the "Build Something!" menu.
            s.Run("frame", "click Stone");
            Assert.False(view.activeSelf);
            Assert.True(Scene.Drawn("Build Something!"));
            s.Run("press \"Establish Fields\"");
            Assert.True(Scene.Find("Fields").activeSelf);
            // Establish Fields activates Fields, moves the player to fixed coordinates and closes
            // the menu.
            Assert.Equal(new Vector3(8203.82f, -4, 347), Scene.At("Player"));
            Assert.False(Scene.Drawn("Build Something!"));
        }

        // The keypad: "Text/" is found as the path Text + "", as GameObject.Find reads a slash.
        static Scene Keypad()
        {
            // The player is tagged OculusPlayer, not Player. buildingText and the "Text/" label
            // are created alongside the number labels.
            var lines = new System.Collections.Generic.List<string>
            {
                "new Player", "set Player GameObject.tag OculusPlayer", "new buildingText", "add buildingText TextMesh",
                "new \"Number Menu\"", "new Text", "new \"\" Text", "add Text/ TextMesh",
            };
            // Makes one label per key, named Text plus the key, each a child of Number Menu with a
            // TextMesh, for example Text* and Text9.
            foreach (var k in new[] { "*", "-", "+", ".", "1", "2", "3", "4", "5", "6", "7", "8", "9" })
                lines.AddRange(new[] { $"new Text{k} \"Number Menu\"", $"add Text{k} TextMesh" });
            // SettNavigate is added last, so every label it looks up already exists.
            lines.AddRange(new[] { "new Keypad", "add Keypad SettNavigate", "set Keypad SettNavigate.teleTo Player" });
            return new Scene(lines.ToArray());
        }

        /// <summary>
        /// Reads the TextMesh text of the label for one key; for example Text("+") reads Text+.
        /// </summary>
        static string Text(string key) => GameObject.Find("Text" + key).GetComponent<TextMesh>().text;

        [Fact]
        public void M8_Z_opens_the_keypad_a_rank_shows_its_districts_and_Plus_goes_back()
        {
            var s = Keypad();
            var menu = Scene.Find("Number Menu");
            s.Run("frame");
            Assert.False(menu.activeSelf);
            // Z opens the number menu, and the 2 label then shows the rank entry.
            s.Run("key Z");
            Assert.True(menu.activeSelf);
            Assert.Equal("Rank 2 Dists", Text("2"));
            // Keypad2 enters the rank 2 level. The two frames let the labels relabel, and no Error
            // should be logged.
            s.Run("key Keypad2", "frame 2");
            Assert.True(s.Logged("Rank 2 Districts"));
            Assert.False(s.Logged("Error"));
            Assert.Equal("Fish Out", Text("2"));
            Assert.Equal("Go Back", Text("+"));
            // Text+ is fetched before KeypadPlus deactivates it, so its inactive state can still
            // be checked.
            var plus = Scene.Find("Text+");
            s.Run("key KeypadPlus", "frame");
            Assert.False(plus.activeSelf);
            Assert.Equal("Rank 2 Dists", Text("2"));
            // At the top level, 1 followed by 4 is expected to load MainMenu.
            s.Run("key Keypad1", "key Keypad4");
            Assert.Equal("MainMenu", Application.loadedLevelName);
        }

        [Fact]
        public void M8_Period_closes_the_keypad_levels_so_the_keys_do_nothing()
        {
            var s = Keypad();
            var menu = Scene.Find("Number Menu");
            // The period key closes the menu from the top level and is expected to log "Close".
            s.Run("frame", "key Z", "key .");
            var nav = Scene.Get<SettNavigate>("Keypad");
            Assert.True(s.Logged("Close"));
            // Closing clears both the open flag and the main menu flag.
            Assert.False(nav.menuUp || nav.mainMenu);
            Assert.False(menu.activeSelf);
            // With the menu closed, Keypad1 should not enter the rank 1 level.
            s.Run("key Keypad1");
            Assert.False(nav.rank1Menu);
            // The second Z is expected to close the menu and clear the rank 1 level, so the
            // Keypad4 that follows loads nothing.
            s.Run("key Z", "key Keypad1", "frame", "key Z", "key Keypad4");
            Assert.False(nav.rank1Menu || menu.activeSelf);
            Assert.False(s.Logged("Loaded level"));
        }
    }
}
