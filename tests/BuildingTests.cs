/*
 * xUnit tests that build scenes from text commands, drive the plot, menu and highlight scripts
 * with clicks, trigger entries, button presses and waits, and then check where the resulting
 * objects stand, how they are turned, which GUI labels are drawn and which objects remain. Plot
 * sets up a scaffold-based build, FramePlot a build shown by Construction Frame copies, and Forum
 * a building with an outline and a highlighted wall. Every check reads state through the static
 * Scene and Engine members. Positions compare through Vector3.Equals, so they match within 1e-5,
 * and rotations are compared as rounded Euler angles.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class BuildingTests
    {
        // A plot at (5, 0, 7) with five scaffolds waiting below the ground at (0, -50, 0).
        static Scene Plot(string script, params string[] more)
        {
            var lines = new System.Collections.Generic.List<string>
                { "new Plot", "add Plot Collider", "add Plot Renderer", $"add Plot {script}",
                  $"set Plot {script}.position1 5,0,7", $"set Plot {script}.constPos 0,-50,0" };
            for (int i = 1; i <= 5; i++)
                lines.AddRange(new[] { $"new S{i}", $"set S{i} Transform.position 0,-50,0", $"set Plot {script}.construction{i} S{i}" });
            // Extra commands go in after the scaffolds are wired but ahead of the first frame and
            // the click on the plot, so callers can add objects or settings before any frame runs.
            lines.AddRange(more);
            lines.AddRange(new[] { "frame", "click Plot" });
            return new Scene(lines.ToArray());
        }

        /// <summary>
        /// Matches the position1 that Plot and FramePlot give the script, so every placement check
        /// compares against this point.
        /// </summary>
        static readonly Vector3 Site = new Vector3(5, 0, 7);

        // A plot at (5, 0, 7) of a frame-build script, its menu opened and the buttons pressed in turn.
        static Scene FramePlot(string script, params string[] buttons) => new Scene(new[] {
            "new Plot", "add Plot Collider", $"add Plot {script}", $"set Plot {script}.position1 5,0,7",
            "frame", "click Plot" }.Concat(buttons.Select(b => $"press \"{b}\"")).Append("frame").ToArray());

        [Fact]
        public void B1_a_plot_choice_builds_the_prefab_at_the_plot_after_60_seconds()
        {
            // Build Something! is the plot menu drawn after the click; Build Linked hides it and
            // shows Constructing Building, which is gone again once the built copy stands.
            var s = Plot("BuildManager");
            Assert.True(Scene.Drawn("Build Something!"));
            s.Run("press \"Build Linked\"", "frame");
            Assert.False(Scene.Drawn("Build Something!"));
            Assert.True(Scene.Drawn("Constructing Building"));
            // S1 is on the site straight after the press, before any waiting.
            Assert.Equal(Site, Scene.At("S1"));
            s.Run("wait 61");
            var built = Scene.Find("Rank 1 Training Grounds(Clone)");
            Assert.Equal(Site, built.transform.position);
            // Quaternion.eulerAngles rounds to three decimals and snaps values near 0 or 360, so a
            // y turn of 270 compares as (0, 270, 0).
            Assert.Equal(new Vector3(0, 270, 0), built.transform.rotation.eulerAngles);
            Assert.False(Scene.Drawn("Constructing Building"));
        }

        [Fact]
        public void B1_a_plot_builds_once()
        {
            // Back returns from the Linked Harvesting submenu to the top menu; after Build
            // Exclusive, neither the click straight after it nor a click after the 61-second wait
            // opens the menu again.
            var s = Plot("BuildMenu");
            s.Run("press \"Linked Harvesting\"");
            Assert.True(Scene.Drawn("Linked Harvesting"));
            s.Run("press Back");
            Assert.True(Scene.Drawn("Build Something!"));
            s.Run("press \"Build Exclusive\"", "click Plot");
            Assert.False(Scene.Drawn("Build Something!"));
            s.Run("wait 61", "click Plot");
            Assert.False(Scene.Drawn("Build Something!"));
        }

        [Fact]
        public void B1_a_terrain_choice_places_its_ground_piece_unturned_and_its_building_turned()
        {
            // The pasture choice builds two objects at the site: the grass ground piece with no
            // rotation and the pasture building turned 90 degrees about y.
            var s = Plot("BuildMenu3");
            s.Run("press \"Linked Harvesting\"", "press \"Rank 1 Pasture\"", "wait 61");
            var grass = Scene.Find("Rank 1 PastureGrass(Clone)");
            var pasture = Scene.Find("Rank 1 Pasture(Clone)");
            Assert.Equal(Site, grass.transform.position);
            Assert.Equal(Vector3.zero, grass.transform.rotation.eulerAngles);
            Assert.Equal(Site, pasture.transform.position);
            Assert.Equal(new Vector3(0, 90, 0), pasture.transform.rotation.eulerAngles);
        }

        [Fact]
        public void B1_the_scaffolds_take_turns_on_the_plot()
        {
            var s = Plot("BuildMenu");
            s.Run("press \"Linked Homes\"", "press \"Rank 1 Cottage\"");
            var parked = new Vector3(0, -50, 0);
            // Each stage takes 12 seconds: after the first wait S2 is on the site and S1 is back
            // at (0, -50, 0), and so on until S5 arrives after 48 seconds; the last 12 seconds,
            // making 60 in all, park S5 and leave the cottage on the site.
            for (int stage = 2; stage <= 5; stage++)
            {
                s.Run("wait 12");
                Assert.Equal(Site, Scene.At("S" + stage));
                Assert.Equal(parked, Scene.At("S" + (stage - 1)));
            }
            s.Run("wait 12");
            Assert.Equal(parked, Scene.At("S5"));
            Assert.Equal(Site, Scene.At("Rank 1 Cottage(Clone)"));
        }

        [Theory]
        [InlineData(0.03f)]
        [InlineData(1 / 200f)]
        public void B1_at_any_frame_rate_each_scaffold_leaves_and_the_building_stands_once(float frame)
        {
            Engine.frameLength = frame;
            try
            {
                Plot("BuildMenu").Run("press \"Linked Homes\"", "press \"Rank 1 Cottage\"", "wait 61");
                for (int i = 1; i <= 5; i++)
                    Assert.Equal(new Vector3(0, -50, 0), Scene.At("S" + i));
                // Assert.Single fails on zero live cottages and on two or more, so a building
                // placed twice at either frame length is caught.
                Assert.Single(Engine.Live(), g => g.name == "Rank 1 Cottage(Clone)");
            }
            finally
            {
                // frameLength is a static Engine field, so it is set back to 0.02 here even when
                // an assertion throws, and later tests do not run at this test's frame length.
                Engine.frameLength = 0.02f;
            }
        }

        [Fact]
        public void B1_Build_Linked_and_Build_Exclusive_place_the_building_they_load()
        {
            // s is reassigned to a second plot with another script, so the closing log check is
            // made through the second scene.
            var s = Plot("ConstructionController6");
            s.Run("press \"Build Linked\"", "wait 61");
            Assert.Equal(Site, Scene.At("Rank 1 Roadblock(Clone)"));
            s = Plot("BuildinMapMines");
            s.Run("press \"Build Exclusive\"", "wait 61");
            Assert.Equal(Site, Scene.At("Rank 1 Mineral Mine(Clone)"));
            Assert.False(s.Logged("Error"));
        }

        [Fact]
        public void B2_a_construction_frame_stands_on_the_plot_until_the_building_replaces_it()
        {
            // FramePlot wires no scaffolds, so the Construction Frame copy on the site is the only
            // sign of building until the 5-second wait replaces it with the house turned 315
            // degrees.
            var s = FramePlot("BuildMenu11", "Build Linked");
            Assert.Equal(Site, Scene.At("Construction Frame(Clone)"));
            s.Run("wait 5");
            Assert.Null(Scene.Find("Construction Frame(Clone)"));
            var built = Scene.Find("Rank 1 House(Clone)");
            Assert.Equal(Site, built.transform.position);
            Assert.Equal(new Vector3(0, 315, 0), built.transform.rotation.eulerAngles);
        }

        [Fact]
        public void B2_frames_1_to_5_take_turns_and_the_chosen_building_stands()
        {
            // Frames 1 to 5 each stand for one second in turn and Build Exclusive yields the
            // Barber Shop; the plot, clicked again and given Build Linked, then starts over at
            // Frame 1 while no Church exists yet.
            var s = FramePlot("ConstructionBuilder2", "Build Exclusive");
            for (int frame = 1; frame <= 5; frame++)
            {
                Assert.Equal(Site, Scene.At($"Construction Frame {frame}(Clone)"));
                s.Run("wait 1");
            }
            Assert.Equal(Site, Scene.At("Rank 1 Barber Shop(Clone)"));
            Assert.Null(Scene.Find("Rank 1 Church(Clone)"));
            s.Run("click Plot", "press \"Build Linked\"", "frame");
            Assert.Equal(Site, Scene.At("Construction Frame 1(Clone)"));
            Assert.Null(Scene.Find("Rank 1 Church(Clone)"));
        }

        [Theory]
        [InlineData("BuildMenu10")]
        [InlineData("BuildMenu11")]
        [InlineData("BuildMenu12")]
        [InlineData("BuildPlacer2")]
        public void B2_Rank_1_Pasture_goes_through_the_frame_build(string script)
        {
            var s = FramePlot(script, "Linked Harvesting", "Rank 1 Pasture");
            Assert.Equal(Site, Scene.At("Construction Frame(Clone)"));
            // Five seconds is the length of the single-frame build in the test above; the extra
            // tenth of a second takes the wait just past it.
            s.Run("wait 5.1");
            Assert.Equal(Site, Scene.At("Rank 1 Pasture(Clone)"));
        }

        [Fact]
        public void B2_the_fast_builder_slow_choice_builds_on_its_own()
        {
            // The slow Build Exclusive build finishes within the 61-second wait, showing Frame 1
            // at first and no Frame 5 at the end; a Build Linked press right after it builds no
            // Church, while two Build Linked Fast presses six seconds apart leave two Church
            // copies standing.
            var s = FramePlot("FastConstructionBuilder", "Build Exclusive");
            Assert.Equal(Site, Scene.At("Construction Frame 1(Clone)"));
            s.Run("wait 61");
            Assert.Equal(Site, Scene.At("Rank 1 Barber Shop(Clone)"));
            Assert.Null(Scene.Find("Construction Frame 5(Clone)"));
            s.Run("click Plot", "press \"Build Linked\"", "frame");
            Assert.Null(Scene.Find("Rank 1 Church(Clone)"));
            s.Run("wait 61", "click Plot", "press \"Build Linked Fast\"", "wait 6", "click Plot", "press \"Build Linked Fast\"", "frame");
            Assert.Equal(2, Engine.Live().Count(g => g.name == "Rank 1 Church(Clone)"));
        }

        [Fact]
        public void B2_a_construction_site_shows_the_trigger_cube_while_building_then_clears_Construction_objects()
        {
            // buildConst starts false, so the first frame leaves triggerCube hidden; setting it
            // true and running two frames shows the cube and Frame 1, and after 5.1 seconds the
            // Forum copy stands while the Construction-tagged Scaffold and the cube are gone.
            var s = new Scene("new triggerCube", "new Scaffold", "set Scaffold GameObject.tag Construction",
                "new Forum", "new Site", "add Site ConstructionSite", "set Site ConstructionSite.position1 5,0,7",
                "set Site ConstructionSite.building Forum", "frame");
            Assert.Null(Scene.Find("triggerCube"));
            s.Run("set Site ConstructionSite.buildConst true", "frame 2");
            Assert.NotNull(Scene.Find("triggerCube"));
            Assert.Equal(Site, Scene.At("Construction Frame 1(Clone)"));
            s.Run("wait 5.1");
            Assert.Equal(Site, Scene.At("Forum(Clone)"));
            Assert.Null(Scene.Find("Scaffold"));
            Assert.Null(Scene.Find("triggerCube"));
        }

        [Fact]
        public void B3_an_instant_build_places_the_choice_at_once_and_locks_the_plot()
        {
            // No wait runs between the choice and the checks, so the Cottage copy, turned by
            // rotation1's 90 degrees, must exist straight after the press.
            var s = new Scene("new Cottage", "new Plot", "add Plot Collider", "add Plot BuildMenu2",
                "set Plot BuildMenu2.CottageRank1 Cottage", "set Plot BuildMenu2.position1 5,0,7",
                "set Plot BuildMenu2.rotation1 0,90,0", "frame", "click Plot",
                "press \"Linked Homes\"", "press \"Rank 1 Cottage\"");
            var built = Scene.Find("Cottage(Clone)");
            Assert.Equal(Site, built.transform.position);
            Assert.Equal(new Vector3(0, 90, 0), built.transform.rotation.eulerAngles);
            s.Run("click Plot");
            Assert.False(Scene.Drawn("Build Something!"));
        }

        [Fact]
        public void B3_the_lot_menu_shows_only_while_something_is_inside_its_trigger()
        {
            // Level Select is the lot's menu label: it is absent before Walker enters the lot's
            // trigger, is used to build the bakery at the site while Walker is inside, and is gone
            // again once Walker exits.
            var s = new Scene("new Bakery", "new Lot", "add Lot Collider", "add Lot ResLotBuild",
                "set Lot ResLotBuild.bakery1 Bakery", "set Lot ResLotBuild.position1 5,0,7",
                "new Walker", "add Walker Collider", "frame");
            Assert.False(Scene.Drawn("Level Select"));
            s.Run("enter Lot Walker", "press \"Rank 1 Bakery\"");
            Assert.Equal(Site, Scene.At("Bakery(Clone)"));
            s.Run("exit Lot Walker");
            Assert.False(Scene.Drawn("Level Select"));
        }

        // A building "Forum" with its outline and a highlighted wall, and a player's label.
        static Scene Forum(params string[] player) => new Scene(player.Concat(new[] {
            "add buildingText TextMesh", "new Forum", "new BuildingOutline Forum",
            "add BuildingOutline Renderer", "new Wall Forum", "add Wall Collider",
            "add Wall BuildingHighlight", "frame" }).ToArray());

        /// <summary>
        /// The enabled flag of BuildingOutline's Renderer is the visible sign of the highlight that
        /// these tests check.
        /// </summary>
        static bool Outlined => Scene.Get<Renderer>("BuildingOutline").enabled;

        [Fact]
        public void B4_pointing_at_a_building_shows_its_outline_and_name()
        {
            // Forum's own commands add a TextMesh to buildingText, so every caller must first
            // create an object with that name; here it sits under the camera, and after the
            // pointer leaves the wall no buildingText can be found.
            var s = Forum("new \"Wilderness Character\"", "new \"LooksAtMap Cam\" \"Wilderness Character\"",
                "new buildingText \"LooksAtMap Cam\"");
            Assert.False(Outlined);
            s.Run("hover Wall");
            Assert.True(Outlined);
            Assert.Equal("Forum", Scene.Get<TextMesh>("buildingText").text);
            s.Run("leave Wall");
            Assert.False(Outlined);
            Assert.Null(Scene.Find("buildingText"));
        }

        [Fact]
        public void B4_the_pointer_collider_sets_and_clears_the_highlight_and_the_Oculus_rig_gets_the_name()
        {
            // Two objects are named buildingText, one at the root and one under OVRCameraRig that
            // gets its own TextMesh by path; the wall's name must go to the rig's label while the
            // lookup by the plain name still gives empty text.
            var s = Forum("new buildingText", "new \"Oculus Player Sing\"",
                "new OVRPlayerController1 \"Oculus Player Sing\"", "new OVRCameraRig OVRPlayerController1",
                "new buildingText OVRCameraRig", "add OVRCameraRig/buildingText TextMesh",
                "new PointerColldider", "add PointerColldider Collider");
            s.Run("enter Wall PointerColldider");
            Assert.True(Outlined);
            var rigLabel = Scene.Find("Oculus Player Sing").transform.Find("OVRPlayerController1/OVRCameraRig/buildingText");
            Assert.Equal("Forum", rigLabel.GetComponent<TextMesh>().text);
            Assert.Equal("", Scene.Get<TextMesh>("buildingText").text);
            s.Run("exit Wall PointerColldider");
            Assert.False(Outlined);
        }

        [Fact]
        public void B5_Activate_and_Center_places_a_copy_and_the_build_district_hides_at_start()
        {
            // The spawned Forum copy goes to (0, 10.5, 0), a point that no field in this scene
            // sets, and BuildDist can no longer be found after the first frame.
            var s = new Scene("new Forum", "new Spawner", "add Spawner BuildingSpawner",
                "set Spawner BuildingSpawner.building Forum", "new BuildDist", "new Hider",
                "add Hider BuildDistrictHider", "set Hider BuildDistrictHider.buildDist BuildDist", "frame",
                "press \"Activate and Center\"");
            Assert.Equal(new Vector3(0, 10.5f, 0), Scene.At("Forum(Clone)"));
            Assert.Null(Scene.Find("BuildDist"));
        }

        [Fact]
        public void B6_the_no_build_cube_hides_at_start_and_Trigger_shows_it_again()
        {
            // After the first frame the triggerCube is gone and the linked Forum copy stands at
            // position1 (1, 2, 3); with thisButton set, a click on NoBuild followed by the Trigger
            // press brings the cube back and clears thisButton.
            var s = new Scene("new Forum", "new triggerCube", "new Tester", "add Tester TestNoBuild",
                "set Tester TestNoBuild.linked Forum", "set Tester TestNoBuild.position1 1,2,3",
                "new NoBuild", "add NoBuild Collider", "add NoBuild no_Build", "frame");
            Assert.Null(Scene.Find("triggerCube"));
            Assert.Equal(new Vector3(1, 2, 3), Scene.At("Forum(Clone)"));
            s.Run("set Tester TestNoBuild.thisButton true", "click NoBuild", "press Trigger", "frame");
            Assert.NotNull(Scene.Find("triggerCube"));
            Assert.False(Scene.Get<TestNoBuild>("Tester").thisButton);
        }
    }
}
